/*
 * Defines a scatter series that draws only markers, keeps a typed reference to its
 * ScatterSeriesView when the base reports view creation, and starts its previous, transition and
 * current frames as ScatterFrame objects.
 */
using System.Windows;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal sealed class ScatterSeries : ScatterBase
	{
		#region Create

		internal override Win.DataVisualization.Series CreateExternalObject()
		{
			return new Win.DataVisualization.ScatterSeries(this);
		}

		#endregion //Create

		#region Public Overrides
		#region HasOnlyMarkers
		[WFWidgetDesignTimeHidden()]
		public override bool HasOnlyMarkers
		{
			get
			{
				return true;
			}
		}
		#endregion //HasOnlyMarkers
		#endregion // Public Overrides

		#region Protected Overrides
		/// <summary>
		/// Supplies 0.7 as this series type's default marker fill opacity.
		/// </summary>
		protected override double ResolveDefaultMarkerFillOpacity()
		{
			return 0.7;
		}

		protected internal override MarkerFillMode ResolveMarkerFillMode()
		{
			// Only Auto is remapped, to MatchMarkerOutline; any mode set explicitly goes to the
			// base resolution.
			if (this.MarkerFillMode == MarkerFillMode.Auto)
				return MarkerFillMode.MatchMarkerOutline;

			return base.ResolveMarkerFillMode();
		}

		#region CreateView

		protected override SeriesView CreateView()
		{
			return new ScatterSeriesView(this);
		}

		#endregion //CreateView

        #region OnViewCreated

        protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// The cast assumes the view came from CreateView; a view of another type would throw
			// InvalidCastException.
			this.ScatterSeriesView = (ScatterSeriesView)view;
		}

		#endregion //OnViewCreated
		#endregion // Protected Overrides

		#region Constructors
		public ScatterSeries()
		{
			this.DefaultStyleKey = typeof(ScatterSeries);
			// Each frame is a ScatterFrame from construction on.
			base.PreviousFrame = new ScatterFrame();
			base.TransitionFrame = new ScatterFrame();
			base.CurrentFrame = new ScatterFrame();
		}
		#endregion //Constructors

		#region Properties
		#region Internal Properties
		[TSSuppressSynthesizedInitializer()]
		internal ScatterSeriesView ScatterSeriesView { get; set; }
		#endregion //Internal Properties

		#endregion //Properties
	}
}
