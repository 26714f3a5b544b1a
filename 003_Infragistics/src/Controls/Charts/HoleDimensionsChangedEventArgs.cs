/*
 * Carries the center point and radius of a hole when its dimensions change. It also exposes a
 * Win.DataVisualization wrapper, which is built around these args on demand.
 */
using System;

namespace Infragistics.Controls.Charts
{
	[Infragistics.Portable.Runtime.WFWidgetAttribute]
	[Infragistics.Portable.Runtime.XamWidgetAttribute]
	[Infragistics.Portable.Runtime.UwpWidgetAttribute]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	class HoleDimensionsChangedEventArgs : EventArgs, Infragistics.Portable.Runtime.IWidgetInternalObject
	{
		internal Win.DataVisualization.HoleDimensionsChangedEventArgs ExternalObject;
		private Infragistics.Portable.Point _center;
		private double _radius;

		internal virtual Win.DataVisualization.HoleDimensionsChangedEventArgs CreateExternalObject()
		{
			return new Win.DataVisualization.HoleDimensionsChangedEventArgs(this);
		}
		object Infragistics.Portable.Runtime.IWidgetInternalObject.ExternalObject
		{
			// Returns the stored wrapper if one is set; otherwise each read creates a new one.
			get { return ExternalObject ?? CreateExternalObject(); }
		}

		/// <summary>
		/// Only code inside the assembly can create these args. Center and radius are fixed here,
		/// since both properties are read-only.
		/// </summary>
		internal HoleDimensionsChangedEventArgs(Infragistics.Portable.Point center, double radius)
		{
			_center = center;
			_radius = radius;
		}

		public Infragistics.Portable.Point Center
		{
			get
			{
				return _center;
			}
		}

		public double Radius
		{
			get
			{
				return _radius;
			}
		}
	}
}
