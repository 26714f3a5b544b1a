using Infragistics.Portable.Runtime;

#pragma warning disable 1591



namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a stacked area series whose values are shown as percentages of the category total.
	/// </summary>
	internal class Stacked100AreaSeries : StackedAreaSeries, IStacked100Series
	{
		
#region Methods
#region Public
		/// <summary>
		/// Returns the external reference to the Stacked100AreaSeries object that was created.
		/// </summary>
		/// <returns>The external reference to the new object that was created.</returns>
		internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.Stacked100AreaSeries( this );
		}
#endregion //Public
		

#region Protected

		  #region IStacked100Series Implementation

		  /// <summary>
		  /// Gets whether the stacked series category is percent-base.
		  /// </summary>
		  public override bool IsPercentBased
		  {
			  get
			  {
				   // Always true, which marks each category's stack as scaled to the category
				   // total.
				   return true; 
			  }
		  }
		  #endregion // IStacked100Series Implementation

		#endregion //Protected
		
#endregion //Methods

		#region Constructor

		  /// <summary>
		/// Initializes a new instance of the <see cref="Stacked100AreaSeries"/> class.
		/// </summary>
	    public Stacked100AreaSeries()
		    : base()
	    {
			// Points style lookup at this type rather than the base stacked area series.
			DefaultStyleKey = typeof(Stacked100AreaSeries);
	    }
		#endregion //Constructor
#region Overrides

		#region OnApplyTemplate
		/// <summary>
		/// Called on <see cref="T:System.Windows.Controls.Control"/> when its new <see cref="P:System.Windows.Controls.ControlTemplate"/> is applied.
		/// </summary>
		[JAVASuppressWidgetMember]
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			// Renders again once the template is applied, so the series is drawn with the new
			// template in place.
			RenderSeries(false);
		}
		#endregion // OnApplyTemplate
		  #region CreateView

		/// <summary>
		/// Creates a new instance of a series view that can then be used to render the series.
		/// </summary>
		protected override SeriesView CreateView()
		{
			return new Stacked100AreaSeriesView( this );
		}
		#endregion CreateView

		 [TSSuppressSynthesizedInitializer]
		internal Stacked100AreaSeriesView Stacked100AreaView { get; set; }
#region OnViewCreated
		/// <summary>
		/// Overridden. Invoked after a view is created.
		/// </summary>
		/// <param name="view">The view.</param>
		protected internal override void OnViewCreated( SeriesView view )
		{
			base.OnViewCreated( view );
			// The cast holds because CreateView here only returns a Stacked100AreaSeriesView; a
			// subclass returning another view type would make it throw.
			this.Stacked100AreaView = (Stacked100AreaSeriesView)view;
		}
		#endregion

#region PrepareData
		/// <summary>
		/// Overridden. Invoked to prepare data values.
		/// </summary>
		protected override void PrepareData()
		{
			base.PrepareData();
			// Runs after the base preparation so the percent pass works on the values the base has
			// already prepared.
			Stacked100DataPreparer.PrepareData( this );
		}
		#endregion // PrepareData
#endregion //Overrides
	}
}
