namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Specifies the type of <see cref="RingSeriesIndexCollection"/>.
	/// </summary>
	public enum RingSeriesIndexCollectionType
	{
		/// <summary>
		/// An exploded slice collection.
		/// </summary>
		ExplodedSlices,
		/// <summary>
		/// A selected slice collection.
		/// </summary>
		SelectedSlices
	}
}
