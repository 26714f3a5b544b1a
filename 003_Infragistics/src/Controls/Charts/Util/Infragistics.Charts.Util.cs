/*
 * Wraps sequences and lists of doubles so that readers see a substitute value instead of NaN or
 * positive or negative infinity. SafeEnumerable filters lazily while it is enumerated and always
 * substitutes 0. SafeReadOnlyDoubleCollection substitutes a value chosen at construction, but only
 * on indexer reads, enumeration and CopyTo; searches still compare raw stored values. BezierOp and
 * BezierPoint are plain field holders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using System.Collections.ObjectModel;
using System.Collections;

namespace Infragistics.Controls.Charts.Util
{
	/// <summary>
	/// A wrapper around an existing collection that returns safe values instead of NaN or Infinity.
	/// </summary>
	internal class SafeEnumerable : IEnumerable<double>
	{
		private IEnumerable<double> _target;

		public SafeEnumerable(IEnumerable<double> target)
		{
			_target = target;
		}

		internal double MakeSafe(double value)
		{
			if (double.IsInfinity(value) || double.IsNaN(value))
			{
				return 0;
			}

			return value;
		}

		[CatchesAll]
		private IEnumerable<double> MakeSafe()
		{
			// A null target is treated as an empty sequence instead of throwing.
			if (_target == null)
			{
				yield break;
			}

			foreach (double value in _target)
			{
				yield return MakeSafe(value);
			}
		}

		#region IEnumerable<double> Members

		/// <summary>
		/// Each call starts a new pass over the target, so values are re-read and re-filtered on
		/// every enumeration.
		/// </summary>
		public IEnumerator<double> GetEnumerator()
		{
			return MakeSafe().GetEnumerator();
		}

		#endregion
		#region IEnumerable Members

		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion
	}

	/// <summary>
	/// A wrapper over another list of doubles that exposes data that is safe from NaN/Infinity values.
	/// </summary>
	internal class SafeReadOnlyDoubleCollection : IList<double>
	{
		private ReadOnlyCollection<double> _target;
		/// <summary>
		/// Stays 0 when the single-argument constructor is used, matching SafeEnumerable.
		/// </summary>
		private double _safeValue;

		internal double MakeSafe(double value)
		{
			if (double.IsInfinity(value) || double.IsNaN(value))
			{
				return _safeValue;
			}

			return value;
		}

		public SafeReadOnlyDoubleCollection(IList<double> target)
		{
			// ReadOnlyCollection wraps the list without copying it, so later changes to the target
			// show through; a null target throws ArgumentNullException here.
			_target = new ReadOnlyCollection<double>(target);
		}

		public SafeReadOnlyDoubleCollection(IList<double> target, double safeValue)
		    : this(target)
		{
			_safeValue = safeValue;
		}

		#region IList<double> Members

		/// <summary>
		/// Searches raw values, so a stored NaN that reads back as 0 is not found by IndexOf(0).
		/// </summary>
		public int IndexOf(double item)
		{
			return _target.IndexOf(item);
		}

		/// <summary>
		/// ReadOnlyCollection implements mutating IList members explicitly and throws
		/// NotSupportedException, so this and the other mutators cannot change the list.
		/// </summary>
		public void Insert(int index, double item)
		{
			((IList<double>)_target).Insert(index, item);
		}

		public void RemoveAt(int index)
		{
			((IList<double>)_target).RemoveAt(index);
		}

		public double this[int index]
		{
			get
			{
				return MakeSafe(_target[index]);
			}
			set
			{
				((IList<double>)_target)[index] = value;
			}
		}

		#endregion
		#region ICollection<double> Members

		public void Add(double item)
		{
			((ICollection<double>)_target).Add(item);
		}

		public void Clear()
		{
			((ICollection<double>)_target).Clear();
		}

		public bool Contains(double item)
		{
			return _target.Contains(item);
		}

		public void CopyTo(double[] array, int arrayIndex)
		{
			// Stops at whichever ends first. For example, array length 5, arrayIndex 2 and Count
			// 10 copy items 0 to 2 into slots 2 to 4, with no exception.
			for (int i = arrayIndex; i < array.Length && i - arrayIndex < Count; i++)
			{
				array[i] = this[i - arrayIndex];
			}
		}

		public int Count
		{
			get
			{
				return _target.Count;
			}
		}

		public bool IsReadOnly
		{
			get
			{
				return ((ICollection<double>)_target).IsReadOnly;
			}
		}

		public bool Remove(double item)
		{
			return ((ICollection<double>)_target).Remove(item);
		}

		#endregion
		#region IEnumerable<double> Members

		public IEnumerator<double> GetEnumerator()
		{
			return _target.Select(v => MakeSafe(v)).GetEnumerator();
		}

		#endregion
		#region IEnumerable Members

		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion
	}

	internal class BezierOp
	{
		public double Start;
		public double End;
	}

	internal class BezierPoint
	{
		public Point Point;
		public double TValue;
		public int Index;
	}
}
