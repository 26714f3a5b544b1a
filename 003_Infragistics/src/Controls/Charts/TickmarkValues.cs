using Infragistics.Portable.Components;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Base class for tick sources. Initialize sets the interval and the index range, and the array
	/// methods build values from them.
	/// </summary>
	internal abstract class TickmarkValues : DependencyObject
	{
		#region Construction/Destruction

		protected TickmarkValues()
			: base()
		{
			
		}

		#endregion // Construction/Destruction

		#region Properties

		#region VisibleMaximum

		/// <summary>
		/// Set by the base Initialize. Overrides must call the base first, because minor tick
		/// generation reads this value to cap its output.
		/// </summary>
		protected double VisibleMaximum
		{
			get;
			set;
		}

		#endregion // VisibleMaximum

		#region Interval
		/// <summary>
		/// Gets the actual interval between tickmarks
		/// </summary>
		protected internal double Interval
		{
			get;
			protected set;
		}

		#endregion // Interval

		#region MinorInterval
		/// <summary>
		/// Gets the interval between minor tickmarks
		/// </summary>
		protected internal double MinorInterval
		{
			get;
			protected set;
		}

		#endregion // MinorInterval
		
		#region ActualMinorInterval

		protected internal double  ActualMinorInterval
		{
			get;
			protected set;
		}

		#endregion // ActualMinorInterval

		#region FirstIndex

		/// <summary>
		/// Together with LastIndex, this holds the inclusive multiples of Interval, counted from
		/// the actual minimum, that give the major ticks.
		/// </summary>
		protected internal int FirstIndex
		{
			get;
			set;
		}

		#endregion // FirstIndex

		#region LastIndex

		protected internal int LastIndex
		{
			get;
			set;
		}

		#endregion // LastIndex

		#region MinorCount
		protected internal int MinorCount
		{
			get;
			protected set;
		}
		#endregion // MinorCount
		#endregion // Properties

		#region Methods

		#region Public

		#region Virtual

		#region Initialize

		public virtual void Initialize(TickmarkValuesInitializationParameters initializationParameters)
		{
			this.VisibleMaximum = initializationParameters.VisibleMaximum;
		}

		#endregion // Initialize

		#region MajorValuesArray

		/// <summary>
		/// Returns an array of major values to display at tick locations.
		/// </summary>
		public abstract double[] MajorValuesArray();

		#endregion // MajorValuesArray

		#region MinorValuesArray

		/// <summary>
		/// Returns an array of minor values to display at tick locations.
		/// </summary>
		public abstract double[] MinorValuesArray();

		#endregion // MinorValuesArray

		#endregion // Virtual
		#endregion // Public

		#endregion // Methods
	}
}
