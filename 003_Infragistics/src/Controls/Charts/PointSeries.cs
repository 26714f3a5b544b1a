using System; using System.Collections.Generic; using System.Linq; using System.Text; using Infragistics.Portable.Runtime;using System.Collections; using System.ComponentModel; using System.Linq.Expressions; using Infragistics.Collections;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A series that plots data points as markers.
	/// </summary>
	internal sealed class PointSeries : HorizontalAnchoredCategorySeries
	{
		internal override Infragistics.Win.DataVisualization.Series CreateExternalObject() { return new Infragistics.Win.DataVisualization.PointSeries(this); }
		#region Properties


		#region Public

		/// <summary>
		/// A value indicating whether the series has only markers and no lines.
		/// </summary>
		[Infragistics.Portable.Runtime.WFWidgetDesignTimeHiddenAttribute]public override bool HasOnlyMarkers
		{
			get
            {
                // Always true, so callers treat this series as markers with no connecting lines.
                return true;
            }
		}


		#endregion // Public

		#region Internal

		#region TSSuppressSynthesizedInitializerAttribute

		/// <summary>
		/// Set only in OnViewCreated; it stays null until the view has been created.
		/// </summary>
		[Infragistics.Portable.Runtime.TSSuppressSynthesizedInitializerAttribute]internal PointSeriesView PointView
		{
			get;set;
		}

		#endregion // TSSuppressSynthesizedInitializerAttribute

		#endregion // Internal

		#endregion // Properties


		#region Methods

		#region Public

		#region Protected

		protected override SeriesView CreateView()
		{
			// OnViewCreated casts the view to PointSeriesView, so any other type returned here
			// makes that cast throw.
			return new PointSeriesView(this );
		}
		
		#endregion // Protected

		#endregion // Public


		#region Internal


		/// <summary>
		/// Called when the associated view object (PointSeriesView) is created.
		/// </summary>
		/// <param name="view">The view object being created.</param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			// Base handling runs first so the view is set up before the typed reference is stored.
			base.OnViewCreated(view);

			// Throws InvalidCastException if the view is not a PointSeriesView.
			this.PointView = (PointSeriesView)view;
		}


		#endregion // Internal


		#endregion // Methods


		#region Constructor

		/// <summary>
		/// Creates a new instance of the PointSeries class.
		/// </summary>
		public PointSeries()
			: base()
		{
			// Lookless
			this.DefaultStyleKey = typeof(PointSeries);
        }

		#endregion // Constructor


		#region Overrides


		protected override double ResolveDefaultMarkerFillOpacity()
		{
			// Markers are filled at 70% opacity by default.
			return 0.7;
		}

		protected internal override MarkerFillMode ResolveMarkerFillMode()
		{
			// Automatic resolves to MatchMarkerOutline so fill follows the outline; any explicit
			// mode is left to the base class.
			if (this.MarkerFillMode == MarkerFillMode.Auto)
				return MarkerFillMode.MatchMarkerOutline;
			return base.ResolveMarkerFillMode();
		}

		/// <summary>
		/// Only markers count as hits; isFinger is passed on unchanged to TestMarkersOver.
		/// </summary>
		public override bool TestHit(Infragistics.Portable.Point position, bool isFinger )
		{
			this.GetSeriesValuePosition( this.ToWorldPosition( position ), true, false );

			// now check if the point is hit
			if ( this.TestMarkersOver( position, isFinger ) )
			{
				return true;
			}
			return false;
		}

		#endregion // Overrides


        #region Private Methods

        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
        }

        #endregion // Private Methods
    }
}
