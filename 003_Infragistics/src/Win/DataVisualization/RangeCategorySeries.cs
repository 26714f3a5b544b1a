/*
 * Abstract wrapper that forwards two member-path strings, HighMemberPath and LowMemberPath, to the
 * inner range category series. Both default to null, which the ShouldSerialize and Reset methods
 * use. Reset clears both before CategorySeries resets the rest. Instances come only through the
 * internal constructor, called by derived wrappers.
 */
using System.ComponentModel;

using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public abstract class RangeCategorySeries : CategorySeries
	{
        internal RangeCategorySeries(Infragistics.Controls.Charts.RangeCategorySeries impl) : base(impl)
        {
        }
        #region HighMemberPath

		[LocalizedDescription("LD_RangeCategorySeries_P_HighMemberPath")]
		[LocalizedCategory("LC_Behavior")]
		public string HighMemberPath
		{
			get
			{
				// Reads through the narrowed Implementation declared below, not the one inherited
				// from CategorySeries.
				return this.Implementation.HighMemberPath;
			}
			set
			{
				this.Implementation.HighMemberPath = value;
			}
		}


        /// <summary>
        /// Any non-null path is written, and null, the reset value, is skipped.
        /// </summary>
        protected bool ShouldSerializeHighMemberPath()
        {
            return null != this.HighMemberPath;
        }

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHighMemberPath()
		{
			this.HighMemberPath = null;
		}
		#endregion //HighMemberPath
        
		internal new Infragistics.Controls.Charts.RangeCategorySeries Implementation
		{
			get { return (Infragistics.Controls.Charts.RangeCategorySeries)_implementation; }
		}

        #region LowMemberPath

		[LocalizedDescription("LD_RangeCategorySeries_P_LowMemberPath")]
		[LocalizedCategory("LC_Behavior")]
		public string LowMemberPath
		{
			get
			{
				return this.Implementation.LowMemberPath;
			}
			set
			{
				this.Implementation.LowMemberPath = value;
			}
		}


        /// <summary>
        /// Same rule as the high path: only a non-null value is serialized.
        /// </summary>
        protected bool ShouldSerializeLowMemberPath()
        {
            return null != this.LowMemberPath;
        }

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLowMemberPath()
		{
			this.LowMemberPath = null;
		}
		#endregion //LowMemberPath

		
		/// <summary>
		/// Clears the high path, then the low path, then runs the base reset.
		/// </summary>
		public override void Reset()
		{
			this.ResetHighMemberPath();
			this.ResetLowMemberPath();
			base.Reset();
		}
	}
}
