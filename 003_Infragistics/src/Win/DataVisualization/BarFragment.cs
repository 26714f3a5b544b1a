using System.ComponentModel;
using Infragistics.Portable.Runtime;
using MCBarFragment = Infragistics.Controls.Charts.BarFragment;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a single bar fragment.
	/// </summary>
	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class BarFragment : ColumnFragment
	{
		#region Constructor

		internal BarFragment() : this(new MCBarFragment()) { }

		/// <summary>
		/// The base class stores the implementation. The typed Implementation property below relies
		/// on it being an MCBarFragment.
		/// </summary>
		internal BarFragment(MCBarFragment impl) : base(impl) { }
		#endregion //Constructor

		#region Properties

		#region Implementation

		internal new MCBarFragment Implementation { get { return (MCBarFragment)_implementation; } }
		#endregion // Implementation

		#region XAxis

		/// <summary>
		/// Gets the effective x-axis for this series.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public NumericXAxis XAxis
		{
			// The axis from the implementation is unwrapped to its wrapper. The cast requires that
			// wrapper to be a NumericXAxis.
			get { return (NumericXAxis)WidgetUtilities.ToExternalObject(this.Implementation.XAxis); }
		}
		#endregion // XAxis

		#region YAxis

		/// <summary>
		/// Gets the effective y-axis for this series.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CategoryYAxis YAxis
		{
			// The axis from the implementation is unwrapped to its wrapper. The cast requires that
			// wrapper to be a CategoryYAxis.
			get { return (CategoryYAxis)WidgetUtilities.ToExternalObject(this.Implementation.YAxis); }
		}
		#endregion // YAxis

		#endregion // Properties

		#region Reset

		/// <summary>
		/// Resets all properties back to their default value.
		/// </summary>
		public override void Reset()
		{
			base.Reset();
		}
		#endregion // Reset
	}
}
