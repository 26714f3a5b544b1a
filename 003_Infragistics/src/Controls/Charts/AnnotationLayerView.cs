/*
 * Handles clearing of the annotation layer's current position. DeferPositionClear and
 * ClearImmediately both set the pending flag and run Tick at once. Tick resets the model position
 * to NaN in both coordinates and re-renders the layer. ResetDeferredClear drops a pending flag,
 * and OnRenderingFrame marks the view dirty.
 */
namespace Infragistics.Controls.Charts
{
    using Infragistics.Portable;
    using Infragistics.Portable.Graphics.Media;
    using Infragistics.Portable.Components;
    
    
    internal class AnnotationLayerView : SeriesView
    {
        bool _clearDeferred;
		int _timerId = -1;

	    public AnnotationLayerView(AnnotationLayer model)
            : base(model)
        {
            this.AnnotationModel = model;
        }
		
		[Infragistics.Portable.Runtime.Weak]
		protected AnnotationLayer AnnotationModel { get; set; }

        void Tick()
		{
			// Tick acts only while the flag is set, so calling it again after a clear does
			// nothing.
			if(_clearDeferred)
			{    
                _clearDeferred = false;
				_timerId = -1;
				AnnotationModel.CurrentPosition = new Point(double.NaN, double.NaN);
				AnnotationModel.RenderSeries(true);
			}
			
		}
		public void DeferPositionClear()
		{
			_clearDeferred = true;
			this.Tick();
		}
		internal void ResetDeferredClear()
		{
			if(_clearDeferred)
			{
				_clearDeferred = false;
				if(_timerId != -1)
				{
					_timerId = -1;
				}                
			}
		}

		public void OnRenderingFrame()
		{
			this.MakeDirty();
		}

		internal void ClearImmediately()
		{
			_clearDeferred = true;
			this.Tick();
		}
	
	}
}
