namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// An internal interface which identifies a class which supports the ShortPeriod\LongPeriod property.
	/// This is so the Chart can provide the value from one to the other.
	/// </summary>
	internal interface IShortPeriodLongPeriod
	{
		/// <summary>
		/// Gets/Sets the location of the short period for MACD and price channel
		/// </summary>
		int ShortPeriod { get; set; }

		/// <summary>
		/// Gets/Sets the long period
		/// </summary>
		int LongPeriod { get; set; }
	}
}
