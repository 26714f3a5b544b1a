/*
 * Describes one highlighted span of a chart series. It holds an index range, a highlighting state,
 * a progress value, flags and the owning series. It converts to and from a
 * Win.DataVisualization.HighlightingInfo wrapper, which is built around this object on demand.
 */
using System;

namespace Infragistics.Controls.Charts
{
	[Infragistics.Portable.Runtime.JSDontObfuscateAttribute]
	[Infragistics.Portable.Runtime.XamWidgetAttribute]
	[Infragistics.Portable.Runtime.UwpWidgetAttribute()]
	[Infragistics.Portable.Runtime.HybridJavaWidgetAttribute()]
	[Infragistics.Portable.Runtime.WFWidgetAttribute]
	[Infragistics.Portable.Runtime.WfWidgetDescription(true)]
	class HighlightingInfo : Infragistics.Portable.Runtime.IWidgetInternalObject
	{
		internal Infragistics.Win.DataVisualization.HighlightingInfo ExternalObject;
		internal virtual Infragistics.Win.DataVisualization.HighlightingInfo CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.HighlightingInfo(this);
		}
		object Infragistics.Portable.Runtime.IWidgetInternalObject.ExternalObject
		{
			// Returns the stored wrapper if the field is set. While it is null, each read builds a
			// new wrapper around this object without storing it.
			get { return this.ExternalObject ?? this.CreateExternalObject(); }
		}

		public HighlightingInfo()
		{
			// A new highlight starts in the Out state with zero progress and is not a marker; the
			// other members keep their default values.
			this.State = HighlightingState.Out;
			this.Progress = 0;
			this.IsMarker = false;
		}

		internal long EndingStart { get; set; }

		/// <summary>
		/// Copies the wrapper's values. State is converted between the two enums by numeric value.
		/// IsFullRange, IsExclusive and EndingStart are not copied, so they stay at their defaults.
		/// </summary>
		internal HighlightingInfo(Win.DataVisualization.HighlightingInfo value)
		{
			this.StartIndex = value.StartIndex;
			this.EndIndex = value.EndIndex;
			this.State = (HighlightingState)value.State;
			this.Progress = value.Progress;
			this.IsMarker = value.IsMarker;

			// Series is read from the wrapper's Implementation. Its setter is internal, so code
			// outside the assembly can only read it.
			this.Series = value.Implementation.Series;
		}

		[Infragistics.Portable.Runtime.WFWidgetCategory("Behavior")]
		public int StartIndex { get; set; }

		[Infragistics.Portable.Runtime.WFWidgetCategory("Behavior")]
		public int EndIndex { get; set; }

		[Infragistics.Portable.Runtime.WFWidgetCategory("Behavior")]
		public HighlightingState State { get; set; }

		[Infragistics.Portable.Runtime.WFWidgetCategory("Behavior")]
		public double Progress { get; set; }

		[Infragistics.Portable.Runtime.WFWidgetCategory("Misc")]
		public bool IsMarker { get; set; }

		[Infragistics.Portable.Runtime.WFWidgetCategory("Misc")]
		public bool IsFullRange { get; set; }

		public bool IsExclusive { get; set; }

		[Infragistics.Portable.Runtime.JAVASuppressWidgetMemberAttribute]
		[Infragistics.Portable.Runtime.WFWidgetCategory("Behavior")]
		[Infragistics.Portable.Runtime.WeakAttribute]
		public Series Series { get; internal set; }
	}
}
