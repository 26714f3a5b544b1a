using System.Collections.Generic;
using Infragistics.Portable;

#if !SILVERLIGHT
using Visibility = Infragistics.Portable.Components.UI.Visibility;
#else
using System.Windows;
#endif

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies common operations implemented by an axis that has a sorted index. This interface
	/// is internal to the framework and is only meant to be used by the charts.
	/// </summary>
	[Infragistics.Portable.Runtime.ObfuscationPrefix("i$")]
	internal interface ISortingAxis
	{
		#region Properties
		/// <summary>
		/// Returns a list of global indices for all points sorted by axis ascending order.
		/// </summary>
		List<int> SortedIndices { get; }
		#endregion // Properties

		#region Methods

		/// <summary>
		/// Returns the logical sorted index of a given data item in the context of the provided data source. The calling
		/// party will get the reference to a data source contained in the sorting axis. 
		/// </summary>
		/// <param name="windowRect">The window rectangle to be evaluated.</param>
		/// <param name="viewportRect">The viewport rectangle to be evaluated.</param>
		/// <param name="effectiveViewport">The effective viewport rectangle to be evaluated.</param>
		/// <param name="contentViewport">The content viewport rectangle to be evaluated.</param>
		/// <returns>A logical sorted index of a given data item</returns>
		int GetFirstVisibleIndex( Rect windowRect, Rect viewportRect, Rect effectiveViewport, Rect contentViewport );

		/// <summary>
		/// Returns the logical sorted index of a given data item in the context of the provided data source.
		/// </summary>
		/// <param name="windowRect">The window rectangle to be evaluated.</param>
		/// <param name="viewportRect">The viewport rectangle to be evaluated.</param>
		/// <param name="effectiveViewport">The effective viewport rectangle to be evaluated.</param>
		/// <param name="contentViewport">The content viewport rectangle to be evaluated.</param>
		/// <returns>A logical sorted index of a given data item.</returns>
		int GetLastVisibleIndex(Rect windowRect, Rect viewportRect, Rect effectiveViewport, Rect contentViewport);


		/// <summary>
		/// Returns the actual value of the given data item as represented by the axis label
		/// </summary>
		double GetUnscaledValueAt(int index);

		/// <summary>
		/// Returns the logical sorted index of a given data item in the context of the provided data source.
		/// </summary>
		int GetIndexClosestToUnscaledValue(double unscaledValue);

		/// <summary>
		/// Gets the index closest to the value of this axis.
		/// Indices acquired by this method may not be integers!
		/// </summary>
		double GetExactUnsortedIndexClosestToUnscaledValue(double unscaledValue);

		/// <summary>
		/// Called when the data source or shared data in a datasource has changed
		/// </summary>
		void NotifyDataChanged();
		#endregion // Methods

		#region Properties
		// public properties from SortingAxis

		bool IsDateTime { get; }

		#endregion // Propeties

		#region Methods

		void EnsureActualMinimumAndMaximum();

		#endregion // Methods
	}
}
