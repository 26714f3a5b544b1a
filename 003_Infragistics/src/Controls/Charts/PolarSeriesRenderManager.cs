using Infragistics.Portable.Controls.Charts.Util;

using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics;
using Infragistics.Portable;
using Infragistics.Portable.Controls.Charts;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	[WidgetIgnoreDepends("PolarSeries")]
	[WidgetIgnoreDepends("MarkerSeries")]
	[WidgetIgnoreDepends("NumericXAxis")]
	[WidgetIgnoreDepends("NumericYAxis")]
	internal class PolarSeriesRenderManager : SeriesRenderManager
	{
		#region Fields
		/// <summary>
		/// a args object that gets set up when we raise the AssigningSeriesMarkerStyle event.
		/// </summary>
		public AssigningPolarMarkerStyleEventArgs		PolarMarkerOverrideArgs;

		/// <summary>
		/// a args object that gets set up when we raise the AssigningSeriesStyle event.
		/// </summary>
		public AssigningPolarStyleEventArgs				PolarOverrideArgs;
		#endregion //Fields


		protected override AssigningSeriesStyleEventArgsBase CreateMarkerOverrideArgs()
		{
			// Each call replaces the stored args with a new object, so this field always refers to
			// the most recently created marker args.
			this.PolarMarkerOverrideArgs = new AssigningPolarMarkerStyleEventArgs();
			return this.PolarMarkerOverrideArgs;
		}

		protected override AssigningSeriesShapeStyleEventArgsBase CreateShapeStyleOverrideArgs()
		{
			// As with the marker args, this field holds only the latest args created.
			this.PolarOverrideArgs = new AssigningPolarStyleEventArgs();
			return this.PolarOverrideArgs;
		}

		public void InitPolarMarkerRenderSettings(PolarBase source, bool shouldOverrideMarkerStyle, GetCategoryItemsHandler getItems)
		{
			base.InitMarkerRenderSettings(source, shouldOverrideMarkerStyle, getItems);
		}

		public void InitPolarRenderSettings(Series source, bool shouldOverrideCategoryStyle, GetCategoryItemsHandler getItems)
		{
			base.InitRenderSettings(source, shouldOverrideCategoryStyle, getItems);
		}

		#region PopulateArgsBounds
		/// <summary>
		/// A currentIndex of -1 covers the whole series, for example 10 values give the range 0..9,
		/// and 0 values give 0..-1. The marker branch leaves HasDateRange unchanged, so it keeps
		/// its earlier value.
		/// </summary>
		public void PopulateArgsBounds(AssigningSeriesStyleEventArgsBase args, int currentIndex, int valueCount, bool isMarker)
		{
			// check to see if we are processing a single series or the whole we are processing the dummy series.
			if (currentIndex == -1)
			{
				args.HasDateRange = false;
				args.StartIndex = 0;
				args.EndIndex = valueCount - 1;
			}
			else if (isMarker)
			{
				args.StartIndex = currentIndex;
				args.EndIndex = currentIndex;
			}
			else
			{
				args.HasDateRange = false;
				args.StartIndex = currentIndex;
				args.EndIndex = currentIndex;
			}
		}
		#endregion //PopulateArgsBounds
	}
}
