namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The weighted close average analyzes average with the highest weightage given to the close.
	/// </summary>
	/// <AppearsIn>ig,xplatform</AppearsIn>
	public class WeightedCloseIndicator: ItemwiseStrategyBasedIndicator
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="WeightedCloseIndicator"/> class.
		/// </summary>
		public WeightedCloseIndicator() : this( new Controls.Charts.WeightedCloseIndicator() ) { }

		/// <summary>
		/// Wraps the platform-independent indicator; the public constructor supplies a fresh one.
		/// </summary>
		internal WeightedCloseIndicator( Controls.Charts.WeightedCloseIndicator impl) : base(impl) { }

		internal new Controls.Charts.WeightedCloseIndicator Implementation
		{
			get
			{
				// The base keeps the wrapped indicator in _implementation; this exposes it as its
				// concrete type.
				return (Controls.Charts.WeightedCloseIndicator)this._implementation;
			}
		}

		/// <summary>
		/// Resets the current instance to its default values.
		/// </summary>
		public override void Reset()
		{
			base.Reset();
		}
	}
}
