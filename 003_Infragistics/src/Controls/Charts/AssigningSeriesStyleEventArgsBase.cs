/*
 * Root of the series style event arguments. Code in this assembly fills in the read-only range,
 * date and highlighting data, and a handler adjusts fill, stroke, opacity and highlighting. Each
 * concrete subclass supplies a Win.DataVisualization wrapper through CreateExternalObject, which
 * IWidgetInternalObject.ExternalObject exposes.
 */
using System;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    [XamWidgetAttribute]
    [UwpWidgetAttribute]
    [SwiftWidgetAttribute]
    [DartWidgetAttribute]
    [JAVAWidgetAttribute]
    [WFWidgetAttribute]
    [JSDontObfuscateAttribute]
    internal abstract class AssigningSeriesStyleEventArgsBase : EventArgs, IWidgetInternalObject
	{
        /// <summary>
        /// Assigned from outside this class. While it is null, ExternalObject falls back to
        /// CreateExternalObject.
        /// </summary>
        internal Infragistics.Win.DataVisualization.AssigningSeriesStyleEventArgsBase ExternalObject;
		
        internal abstract Infragistics.Win.DataVisualization.AssigningSeriesStyleEventArgsBase CreateExternalObject();

        object IWidgetInternalObject.ExternalObject
        {
            // A wrapper built here is returned without being stored in the field, so while the
            // field stays null each read creates a new object.
            get { return this.ExternalObject ?? this.CreateExternalObject(); }
        }

		/// <summary>
		/// This and the other members with internal setters are readable by handlers but set only
		/// by code in this assembly.
		/// </summary>
		public int StartIndex { get; internal set; }

		public int EndIndex { get; internal set; }

		public DateTime StartDate { get; internal set; }

		public DateTime EndDate { get; internal set; }

		[SwiftSuppressWidgetMemberAttribute]
		[DartSuppressWidgetMemberAttribute]
		[JAVASuppressWidgetMemberAttribute]
		public GetCategoryItemsHandler GetItems { get; internal set; }

		public Brush Fill { get; set; }

		public Brush Stroke { get; set; }

		public double Opacity { get; set; }

		public double FadeOpacity { get; set; }

		public HighlightingInfo HighlightingInfo { get; set; }

		public double MaxAllSeriesHighlightingProgress { get; internal set; }

		public double SumAllSeriesHighlightingProgress { get; internal set; }

		public double TotalAllSeriesHighlightingProgress { get; internal set; }

		protected AssigningSeriesStyleEventArgsBase() 
		{
		}

		public bool HighlightingHandled { get; set; }

		public bool HasDateRange { get; internal set; }

		public bool IsNegativeShape { get; internal set; }

		[XamSuppressWidgetMemberAttribute]
		[UwpSuppressWidgetMemberAttribute]
		public bool IsThumbnail { get; internal set; }

    }
}
