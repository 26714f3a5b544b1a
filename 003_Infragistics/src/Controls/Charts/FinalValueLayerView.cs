/*
 * Keeps a reference to its final value layer model and otherwise relies on AnnotationLayerView for
 * initialisation and shape export.
 */
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal class FinalValueLayerView : AnnotationLayerView
	{
		public FinalValueLayerView(FinalValueLayer model) : base(model)
		{
			FinalModel = model;
		}

		[Weak]
		protected FinalValueLayer FinalModel { get; set; }

		public override void OnInit()
		{
			base.OnInit();
		}

        #region obsolete  
#pragma warning disable 1591
		/// <summary>
		/// A null brush is returned as is; any other brush is lightened with a factor of 0.1.
		/// </summary>
		public Brush GetLightenedBrush(Brush brush)
		{
			if (brush == null)
			{
				return brush;
			}

			return BrushUtil.GetLightened(brush, .1);
		}
#pragma warning restore 1591
#endregion // obsolete

		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);
		}
	}
}
