/*
 * Holds the pie chart view, which only stores a typed model reference on top of its base view, and
 * a plain bag of style settings for slices, text and selection.
 */
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable;
using Infragistics.Portable.Controls.Charts;
using Infragistics.Portable.Controls.Charts.Util;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Settable values only, with no logic of its own.
	/// </summary>
	internal class PieChartStyleInfo
	{
		#region Brushes
		/// <summary>
		/// Slice fills and slice outlines are kept as two separate brush collections.
		/// </summary>
		public BrushCollection Brushes { get; set; }
		public BrushCollection Outlines { get; set; }

		/// <summary>
		/// Inner and outer text get separate brushes but share the single Font below.
		/// </summary>
		public Portable.Graphics.Media.Brush InnerFontBrush { get; set; }
		public Portable.Graphics.Media.Brush OuterFontBrush { get; set; }

		public Portable.FontInfo Font { get; set; }

		/// <summary>
		/// Selection styling: fill brush, outline brush, outline thickness and opacity.
		/// </summary>
		public Portable.Graphics.Media.Brush SelectedBrush { get; set; }
		public Portable.Graphics.Media.Brush SelectedOutlineBrush { get; set; }
		public double SelectedOutlineThickness { get; set; }
		public double SelectedOpacity { get; set; }
		#endregion // Brushes
	}
	#region XamPieChartView
	/// <summary>
	/// The XamPieChart view.
	/// </summary>
	internal class XamPieChartView : PieChartBaseView
	{
		#region Properties
		[WeakAttribute]
		protected XamPieChart PieChartModel { get; set; }
		#endregion //Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="XamPieChartView"/> class.
		/// </summary>
		public XamPieChartView(XamPieChart model) : base(model)
		{
			// The same model passed to the base constructor, kept with its concrete type.
			this.PieChartModel = model;
		}
		#endregion //Constructor	
	}
	#endregion /*XamPieChartView*/
}
