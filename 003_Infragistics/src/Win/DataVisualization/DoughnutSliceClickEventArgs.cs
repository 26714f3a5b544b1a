using Infragistics.Controls.Charts;
using Infragistics.Win.DataVisualization.UltraWinDataChart.Design;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The event arguments for the <see cref="UltraDataChart.SliceClick"/> event.
	/// </summary>
	public class DoughnutSliceClickEventArgs : SliceClickEventArgs
	{
		/// <summary>
		/// Cached after the first lookup in Series; no value is passed in by the constructor.
		/// </summary>
		RingSeries series;
		RingSeriesCollection seriesCollection;

		internal DoughnutSliceClickEventArgs(	Infragistics.Controls.Charts.SliceClickEventArgs impl,
													RingSeriesCollection seriesCollection)
			: base(impl)
		{
			this.seriesCollection = seriesCollection;
		}

		/// <summary>
		/// Gets the index of the pie slice which was clicked.
		/// </summary>
		public int Index
		{
			get 
			{ 
				return _implementation.Slice.Index; 
			}
		}

		/// <summary>
		/// Gets or sets whether the slice piece which was clicked is exploded.
		/// </summary>
		public bool IsExploded
		{
			get
			{
				// The implementation's flag is only a fallback; when the owning RingSeries is
				// found, its ExplodedSlices list is the answer.
				bool value = _implementation.IsExploded;
				var series = this.Series as RingSeries;
				if (series != null)
				{
					value = series.ExplodedSlices.Contains(_implementation.Slice.Index);
				}
				return value;
			}
			set
			{
				var series = this.Series as RingSeries;
				if (series != null)
				{
					// Changes go through ExplodedSlices, so the slice state is set by that
					// collection and the list stays the one source of the answer. A repeated Add
					// is ignored there.
					if (value)
					{
						series.ExplodedSlices.Add(_implementation.Slice.Index);
					}
					else
					{
						series.ExplodedSlices.Remove(_implementation.Slice.Index);
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets whether the slice piece which was clicked is selected.
		/// </summary>
		public bool IsSelected
		{
			get
			{
				// When the owning RingSeries is found, its SelectedSlices list overrides the
				// implementation's flag.
				bool value = _implementation.IsSelected;
				var series = this.Series as RingSeries;
				if (series != null)
				{
					value = series.SelectedSlices.Contains(_implementation.Slice.Index);
				}
				return value;
			}
			set
			{
				var series = this.Series as RingSeries;
				if (series != null)
				{
					if(value)
					{
						series.SelectedSlices.Add(_implementation.Slice.Index);
					}
					else
					{
						series.SelectedSlices.Remove(_implementation.Slice.Index);
					}
				}
			}
		}

		/// <summary>
		/// Gets the series of the clicked slice.
		/// </summary>
		public new RingSeriesBase Series
		{
			get
			{
				if (series == null)
				{
                    // The owner is found by searching each RingSeries' first arc for the clicked
                    // slice object; the result is null when no ring contains it, in which case the
                    // Is* setters do nothing.
                    series = this.seriesCollection
                        .OfType<RingSeries>()
                        .FirstOrDefault(s => s.Implementation.Ring.ArcItems[0].SliceItems.Any(i => i.Slice == this._implementation.Slice));
                }
				return series;
			}
		}
	}
}
