using System.Linq;
using System.ComponentModel;

using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable;
using Infragistics.Portable.Controls.Charts;
using Infragistics.Portable.Controls.Charts.Util;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Used for caching polar axis and supporting information for calculations.
	/// Helps with unit testing calculation methods without using objects from large hierarchies of classes.
	/// </summary>
	internal class PolarAxisInfoCache
	{
		#region Properties
		/// <summary>
		/// Every property is settable so calculations can be driven by values put in directly
		/// instead of read from axes.
		/// </summary>
		public NumericAngleAxis AngleAxis { get; set; }
		public NumericRadiusAxis RadiusAxis { get; set; }
		public bool AngleAxisIsLogarithmic { get; set; }
		public bool RadiusAxisIsLogarithmic { get; set; }
		public bool AngleAxisIsInverted { get; set; }
		public bool RadiusAxisIsInverted { get; set; }
		public IFastItemsSource FastItemsSource { get; set; }
		public double RadiusExtentScale { get; set; }
		public double InnerRadiusExtentScale { get; set; }
		#endregion //Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="PolarAxisInfoCache"/> class.
		/// </summary>
		/// <param name="numAxis">An instance of <see cref="NumericAngleAxis"/>.</param>
		/// <param name="radAxis">An instance of <see cref="NumericRadiusAxis"/>.</param>
		/// <param name="itemsSource">An instance of <see cref="IFastItemsSource"/>.</param>
		public PolarAxisInfoCache(NumericAngleAxis numAxis, NumericRadiusAxis radAxis, IFastItemsSource itemsSource)
		{
			// The flags and scales are copied once, at construction. Later changes to an axis are
			// not reflected in them, even though AngleAxis and RadiusAxis still refer to the live
			// axes. A null axis throws here; itemsSource is stored as given.
			this.AngleAxis = numAxis;
			this.RadiusAxis = radAxis;
			// The logarithmic flags take IsReallyLogarithmic as the axis reports it.
			this.AngleAxisIsLogarithmic  = this.AngleAxis.IsReallyLogarithmic;
			this.AngleAxisIsInverted  = this.AngleAxis.IsInverted;
			this.RadiusAxisIsLogarithmic = this.RadiusAxis.IsReallyLogarithmic;
			this.RadiusAxisIsInverted = this.RadiusAxis.IsInverted;
			// Both extent scales come from the radius axis's Actual values as they are at
			// construction time.
			this.RadiusExtentScale = this.RadiusAxis.ActualRadiusExtentScale;
			this.InnerRadiusExtentScale = this.RadiusAxis.ActualInnerRadiusExtentScale;
			this.FastItemsSource = itemsSource;
		}
		#endregion //Constructor
	}
}
