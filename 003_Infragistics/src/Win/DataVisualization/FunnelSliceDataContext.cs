using Infragistics.Collections;
using System.ComponentModel;
namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents the legend item for a funnel slice.
    /// </summary>
	public class FunnelSliceDataContext : DataContext
    {



        #region Constructor


        /// <summary>
        /// Initializes a new instance of the <see cref="FunnelSliceDataContext"/> class.
        /// </summary>
        public FunnelSliceDataContext() : this(new Infragistics.Controls.Charts.FunnelSliceDataContext())
		{
		}

		/// <summary>
		/// The engine data context is stored by the base class; Implementation casts it back to the
		/// funnel type.
		/// </summary>
		internal FunnelSliceDataContext(Infragistics.Controls.Charts.FunnelSliceDataContext impl) : base(impl)
		{
		}
		#endregion 

		#region Base Class Overrides




		#endregion


		#region Methods

        

        #endregion 

		#region Properties



        #region Implementation

        internal Infragistics.Controls.Charts.FunnelSliceDataContext Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.FunnelSliceDataContext) this._implementation;
			}
		}

		#endregion 

		#region Overrides

		#endregion 

        #region Public

		/// <summary>
        /// Gets or sets the outline that is used to supply a color for the outline of the data item
        /// </summary>
        		private Brush _itemOutline = null;
        [LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_FunnelSliceDataContext_P_ItemOutline")]
		public Brush ItemOutline
		{
			get
			{
				return this._itemOutline;
			}
			set
			{
				// Comparison is by reference on the wrapper Brush, so assigning the same instance
				// again does not re-convert or push it to the engine.
				if (this._itemOutline != value)
				{
					this._itemOutline = value;
					// The engine receives a converted brush while the wrapper keeps the original,
					// so the getter returns exactly what was assigned rather than a conversion of
					// the engine value.
					this.Implementation.ItemOutline = Brush.ToBrush(value);
				}
			}
		}
        /// <summary>
        /// Returns whether the <see cref="ItemOutline"/> property should be serialized.
        /// </summary>
        protected bool ShouldSerializeItemOutline()
		{
			// Null is the default, so any assigned brush is serialized.
			return this.ItemOutline != null;
		}

        /// <summary>
        /// Resets the <see cref="ItemOutline"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetItemOutline()
        {
            this.ItemOutline = null;
        }
        #endregion
        #region Internal


        /// <exclude />  
        public override void Reset()
		{
            // The outline is reset before the base class so both this wrapper's cache and the
            // engine value return to null.
            this.ResetItemOutline();
            base.Reset();
		}

		#endregion
		#endregion 



	}
}
