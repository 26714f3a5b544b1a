using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class MarkerManagerBucket 
	{
		#region Members
		private List<int> _items;
		private List<int> _priorityItems;
		#endregion

		#region Properties
		public List<int> Items
		{
			get
			{
				if (this._items == null)
				{
					this._items = new List<int>();
				}

				return this._items;
			}
		}

		public List<int> PriorityItems
		{
			get
			{
				if (this._priorityItems == null)
				{
					this._priorityItems = new List<int>();
				}

				return this._priorityItems;
			}
		}

		/// <summary>
		/// Priority items come first, newest first; plain items are taken only when no priority
		/// item remains. Check IsEmpty beforehand, since reading from an empty list throws.
		/// </summary>
		public int GetItem(out bool wasPriority)
		{
			if (this.PriorityItems.Count > 0)
			{
				int retVal = this.PriorityItems[this.PriorityItems.Count - 1];
				this.PriorityItems.RemoveAt(this.PriorityItems.Count - 1);
				wasPriority = true;
				return retVal;
			}
			else
			{
				int retVal = this.Items[this.Items.Count - 1];
				this.Items.RemoveAt(this.Items.Count - 1);
				wasPriority = false;
				return retVal;
			}
		}
		public bool IsEmpty
		{
			get
			{
				return this.Items.Count == 0 && this.PriorityItems.Count == 0;
			}
		}
		#endregion
	}



	[WidgetIncludeDependsAttribute("System.Collections.ObjectModel.ReadOnlyCollection`1")]
	internal class NaNSegmenter
	{
		
		/// <summary>
		/// With LeaveGaps, [NaN, A, B, NaN, NaN, C] gives [[A, B], [C]]; with any other mode
		/// unknown points are just dropped, giving [[A, B, C]].
		/// </summary>
		public static IList<IList<Point>> Segments(IList<Point> points, UnknownValuePlotting mode)
		{
			//this segments points by unknown values. The results are lists of points between the 
			//unknown values encounter. What is done about unknown values won't be handled here. This
			//just tackles the segmenting, dispatching to the handling of unknown values the singular knowledge
			//of whether 
			
			IList<IList<Point>> retVal = new List<IList<Point>>();
			var enums = points.GetEnumerator();
			IList<Point> currentSegment = new List<Point>();
			// Starting as true drops leading unknowns without emitting an empty segment.
			var isPreviousUnknown = true;


			while (enums.MoveNext())
			{
				if (ShouldSkip(enums.Current))
				{
					if (isPreviousUnknown)
					{
						//Consider the scenario of [NaN, NaN, NaN, X, Y, NaN, NaN, Q]
						//we shouldn't add a empty segment for each NaN
						continue;
					}

					//we need to close the segment
					if (mode == UnknownValuePlotting.LeaveGaps)
					{
						isPreviousUnknown = true;
						var oldSegment = currentSegment;
						currentSegment = new List<Point>();
						retVal.Add(new ReadOnlyCollection<Point>(oldSegment));
					}
				}
				else
				{
					isPreviousUnknown = false;
					currentSegment.Add(enums.Current);
				}
			}

			// Added unconditionally, so the result always holds at least one segment; it is empty
			// for empty input or, under LeaveGaps, a trailing unknown.
			retVal.Add(new ReadOnlyCollection<Point>(currentSegment));
			return retVal;
			
		}

		public static bool ShouldSkip(Point p)
		{
			//if the point is a NaN value or infinite skip it and let the
			//logic farther down the chain handle 
			return double.IsNaN(p.X) || double.IsNaN(p.Y) ||
				double.IsInfinity(p.X) || double.IsInfinity(p.Y);
		}

		public static bool ShouldTake(Point p)
		{
			return !ShouldSkip(p);
		}
	}

}
