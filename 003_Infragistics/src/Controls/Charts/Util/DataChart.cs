using System;
using System.Collections.Generic;


namespace Infragistics.Controls.Charts.Util
{
	#region DoubleColumn

	/// <summary>
	/// Represents a Double Column.
	/// </summary>
	public class DoubleColumn
	{
		/// <summary>
		/// Gets or sets the Values.
		/// </summary>
		public IList<double> Values { get; set; }
		/// <summary>
		/// Sets the Values.
		/// </summary>
		/// <param name="values">The Values.</param>
		public void SetValues(object values) { this.Values = (IList<double>)values; }
        
	}

	#endregion

	#region StringColumn



	/// <summary>
	/// Represents a String Column.
	/// </summary>
	public class StringColumn
	{
		/// <summary>
		/// Gets or sets the Values.
		/// </summary>
		public IList<string> Values { get; set; }
		/// <summary>
		/// Sets the Values.
		/// </summary>
		/// <param name="values">The Values.</param>
		public void SetValues(object values) { this.Values = (IList<string>)values; }
        
	}

	#endregion

	#region ObjectColumn



	/// <summary>
	/// Represents an Object Column.
	/// </summary>
	public class ObjectColumn
	{
		/// <summary>
		/// Gets or sets the Values.
		/// </summary>
		public IList<object> Values { get; set; }

		/// <summary>
		/// Sets the Values.
		/// </summary>
		/// <param name="values">The Values.</param>
		public void SetValues(object values) { this.Values = (IList<object>)values; }
        
	}

	#endregion

	#region IntColumn



	/// <summary>
	/// Represents an Integer Column.
	/// </summary>
	public class IntColumn : System.Collections.IEnumerable
	{
		/// <summary>
		/// Intializes a new instance of the <see cref="IntColumn" /> class.
		/// </summary>
		public IntColumn() { this.Values = new System.Collections.Generic.List<int>(); }
		/// <summary>
		/// Populates the value list with the specified count.
		/// </summary>
		/// <param name="count">The count to populate the list with.</param>
		public void Populate(int count)
		{
			// Appends 0 to count - 1 after any values already present, so calling Populate(3)
			// twice gives 0,1,2,0,1,2. A zero or negative count adds nothing.
			for (int i = 0; i < count; i++)
			{
				Values.Add(i);
			}
		}

		/// <summary>
		/// Gets or sets the Values.
		/// </summary>
		public System.Collections.Generic.List<int> Values { get; set; }
		/// <summary>
		/// Sorts the values by the provided comparison.
		/// </summary>
		/// <param name="comparison">The comparison used to sort the values on.</param>
		public void Sort(IntColumnComparison comparison) { Values.Sort(delegate(int i1, int i2) { return comparison(i1, i2); }); }
		/// <summary>
		/// Gets an iterator for this enumerable instance.
		/// </summary>
		/// <returns>An Enumerator</returns>
		public System.Collections.IEnumerator GetEnumerator() { return ((System.Collections.IEnumerable)this.Values).GetEnumerator(); }
	}

	#endregion
}
