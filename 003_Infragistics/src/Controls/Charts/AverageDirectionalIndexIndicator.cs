using System;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts.CalculationStrategies;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Indicator series that plots the average directional index, with the values computed by
	/// AverageDirectionalIndexIndicatorStrategy.
	/// </summary>
	internal class AverageDirectionalIndexIndicator : StrategyBasedIndicator
	{
		/// <summary>
		/// Wraps this series in the matching Windows Forms series object.
		/// </summary>
		internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.AverageDirectionalIndexIndicator(this);
		}

		#region Fields

			
			/// <summary>
			/// The public identifier for the <see cref="Period"/> dependency property.
			/// </summary>
			public static readonly DependencyProperty PeriodProperty = 
				StrategyBasedIndicator.CreatePeriodProperty(14, typeof(AverageDirectionalIndexIndicator));

		#endregion {Fields}

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="AverageDirectionalIndexIndicator"/> class.
		/// </summary>
		public AverageDirectionalIndexIndicator()
		{
		}
		#endregion Constructor

		#region Properties

		#region Public Properties

		/// <summary>
		/// Gets/sets the period used in the indicator calculations
		/// </summary>
		/// <seealso cref="PeriodProperty"/>
		[WidgetDefaultNumber(14)]
		[WFWidgetCategoryAttribute("Behavior")]
		public int Period
		{
			// The cast assumes the property holds an int, which CreatePeriodProperty is given by
			// its default of 14.
			get { return (int)this.GetValue(AverageDirectionalIndexIndicator.PeriodProperty); }
			set { this.SetValue(AverageDirectionalIndexIndicator.PeriodProperty, value); }
		}
		#endregion Public Properties

		#endregion Properties
		#region Methods

		#region Overridden Methods

		/// <summary>
		/// Implements the indicator’s Period property.
		/// </summary>
		protected override int PeriodOverride()
		{
			 return this.Period; 
		}

		/// <summary>
		/// Implements the indicator’s Period property.
		/// </summary>
		protected internal override void SetPeriodOverride(int period)
		{
			 // Routes a period set through the base class into the dependency property, so change
			 // notification runs as for a direct assignment.
			 this.Period = period; 
		}
		#endregion Overridden Methods

		#endregion Methods

		#region Overrides
		
			#region CalculationStrategy

		/// <summary>
		/// Returns the CalculationStrategy that will be used to update the <see cref="StrategyBasedIndicator.IndicatorDataPoints"/>.
		/// </summary>
		protected override IndicatorCalculationStrategy CalculationStrategy
		{
			// A new strategy instance is returned on every read, so no calculation state is kept
			// between updates.
			get
			{
				
				return new AverageDirectionalIndexIndicatorStrategy();
			}
		}
		#endregion //CalculationStrategy	
	
			#region StyleKeyType
		
		/// <summary>
		/// Returns the type used as the key for the style of this control.
		/// </summary>
		protected override System.Type StyleKeyType
		{
			// The style key is this exact type, so styles for other indicators do not apply here.
			get { return typeof(AverageDirectionalIndexIndicator); }
		}
		#endregion //StyleKeyType
	
	
	
		#endregion //Overrides
	}
}
