/*
 * Wraps a chart pie-slice data context for Windows Forms use. IsOthersSlice and PercentValue are
 * forwarded straight to the inner object, so all state lives there and this wrapper holds none.
 * Each property has a ShouldSerialize/Reset pair that the designer finds by name. Reset clears
 * both properties before the base reset runs.
 */
using System;
using System.ComponentModel;

using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public class PieSliceDataContext : DataContext
	{
		public PieSliceDataContext() : this(new Infragistics.Controls.Charts.PieSliceDataContext())
		{
		}
        internal PieSliceDataContext(Infragistics.Controls.Charts.PieSliceDataContext impl) : base(impl)
        {
        }

        internal Infragistics.Controls.Charts.PieSliceDataContext Implementation
		{
			get { return (Infragistics.Controls.Charts.PieSliceDataContext)_implementation; }
		}
		
		public bool IsOthersSlice
		{
			get
			{
				return this.Implementation.IsOthersSlice;
			}
			set
			{
				this.Implementation.IsOthersSlice = value;
			}
		}
		
		/// <summary>
		/// Returns true only when IsOthersSlice is true, because false is the value
		/// ResetIsOthersSlice restores.
		/// </summary>
		protected bool ShouldSerializeIsOthersSlice()
		{
			return this.IsOthersSlice;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsOthersSlice()
		{
			this.IsOthersSlice = false;
		}

		
		public double PercentValue
		{
			get
			{
				return this.Implementation.PercentValue;
			}
			set
			{
				this.Implementation.PercentValue = value;
			}
		}
		
		/// <summary>
		/// Any value other than zero is serialized. NaN is written too, because NaN.Equals(0.0) is
		/// false, while -0.0 counts as zero and is skipped.
		/// </summary>
		protected bool ShouldSerializePercentValue()
		{
			return false == this.PercentValue.Equals(0.0);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetPercentValue()
		{
			this.PercentValue = 0.0;
		}

		
		public override void Reset()
		{
			this.ResetIsOthersSlice();
			this.ResetPercentValue();
			base.Reset();
		}
	}
}
