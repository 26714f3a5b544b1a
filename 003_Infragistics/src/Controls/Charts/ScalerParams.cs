/*
 * Carries the rectangles and orientation an axis needs to turn data values into pixel positions:
 * the visible window, the viewport, an optional effective viewport, whether the axis is inverted,
 * and a reference value. A wrapper object is handed out through the widget interface, and an
 * implicit conversion unwraps that wrapper back to this type.
 */
using System;


namespace Infragistics.Controls.Charts
{
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
	[Infragistics.Portable.Runtime.UwpWidgetAttribute]
	[Infragistics.Portable.Runtime.WFWidgetAttribute]

	
	internal  class ScalerParams : Infragistics.Portable.Runtime.IWidgetInternalObject
	{ 
		/// <summary>
		/// Wrapper returned through the interface property. While this field is null, each read of
		/// that property builds a new wrapper, because the created wrapper is not stored here.
		/// </summary>
		internal Infragistics.Win.DataVisualization.ScalerParams ExternalObject;
		
		[Infragistics.Portable.Runtime.WFSuppressWidgetMemberAttribute]
		
		public Infragistics.Portable.Rect WindowRect;
		
		[Infragistics.Portable.Runtime.WFSuppressWidgetMemberAttribute]
		
		public Infragistics.Portable.Rect ViewportRect;
		
		[Infragistics.Portable.Runtime.WFSuppressWidgetMemberAttribute]
		
		public Infragistics.Portable.Rect EffectiveViewportRect;
		
		public bool IsInverted;
		
		internal virtual Infragistics.Win.DataVisualization.ScalerParams CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.ScalerParams(this);
		}
		
		object Infragistics.Portable.Runtime.IWidgetInternalObject.ExternalObject
		{
			get
			{
				if (this.ExternalObject != null)
				{
					return this.ExternalObject;
				}
				
				return CreateExternalObject();
			}
		}
		
		public ScalerParams(Infragistics.Portable.Rect window, Infragistics.Portable.Rect viewport, bool inverted, Infragistics.Portable.Rect effectiveViewport)
		{
			this.WindowRect = window;
			this.ViewportRect = viewport;
			this.EffectiveViewportRect = effectiveViewport;
			this.IsInverted = inverted;
			// ReferenceValue starts as NaN. CreateBitmap in the scatter area series assigns it
			// only on the Y parameters, before scaling.
			this.ReferenceValue = Double.NaN;
		}
		
		/// <summary>
		/// EffectiveViewportRect becomes Rect.Empty, so callers such as RenderWithView set it
		/// afterwards.
		/// </summary>
		public ScalerParams(Infragistics.Portable.Rect window, Infragistics.Portable.Rect viewport, bool inverted)
			: this(window, viewport, inverted, Infragistics.Portable.Rect.Empty)
		{
		}
		
		[Infragistics.Portable.Runtime.WFSuppressWidgetMemberAttribute]
		
		public static implicit operator ScalerParams(Infragistics.Win.DataVisualization.ScalerParams value)
		{
			// Unwraps the wrapper by returning its Inner.
			return value.Inner;
		}
		
		public double ReferenceValue  { get; set; }
	}
}
