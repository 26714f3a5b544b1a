/*
 * Extends series visual data with a list of fragment series, which are rescaled and serialized
 * along with the stacked series itself.
 */
using System.Text;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.VisualData;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Portable.Charts.VisualData
{
	#region SeriesVisualData

	/// <summary>
	/// Contains visual data for a stacked data series.
	/// </summary>
	public class StackedSeriesVisualData : SeriesVisualData
	{
		public StackedSeriesVisualData()
		{
			this.FragmentSeries = new SeriesVisualDataList();
		}

		/// <summary>
		/// Gets or sets the fragment series.
		/// </summary>
		/// <value>The fragment series.</value>
		public SeriesVisualDataList FragmentSeries
		{
			get;
			set;
		}

		/// <summary>
		/// The stacked series scales itself first, then each fragment in turn; each fragment scales
		/// itself without being given a viewport.
		/// </summary>
		internal override void ScaleByViewport()
		{
			base.ScaleByViewport();
			for (int i = 0; i < this.FragmentSeries.Count; i++)
			{
				this.FragmentSeries[i].ScaleByViewport();
			}
		}

		/// <summary>
		/// The fragment block is written only when fragments exist, so an empty or null list adds
		/// nothing. It opens with a comma line so that it follows the properties written before it.
		/// </summary>
		internal override void SerializeExtraProperties(StringBuilder sb)
		{
			base.SerializeExtraProperties(sb);
			if (this.FragmentSeries != null && this.FragmentSeries.Count > 0)
			{
				sb.AppendLine(",");
				sb.AppendLine("fragmentSeries: [");
				for (int i = 0; i < this.FragmentSeries.Count; i++)
				{
					if (i > 0)
						sb.AppendLine(",");
					sb.Append(this.FragmentSeries[i].Serialize());
				}
				sb.AppendLine("]");
			}
		}
	}
	#endregion SeriesVisualData
}
