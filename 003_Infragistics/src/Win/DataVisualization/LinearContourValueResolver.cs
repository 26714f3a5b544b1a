using Infragistics.Collections;
using System.ComponentModel;
namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A value resolver that computes contour values in a linear range formula.
    /// </summary>
	public class LinearContourValueResolver : ContourValueResolver
    {
        #region Constructor


        /// <summary>
        /// Initializes a new instance of the <see cref="LinearContourValueResolver"/> class.
        /// </summary>
        public LinearContourValueResolver() : this(new Infragistics.Controls.Charts.LinearContourValueResolver())
		{
		}

		/// <summary>
		/// The engine resolver is stored by the base class and read back through Implementation.
		/// </summary>
		internal LinearContourValueResolver(Infragistics.Controls.Charts.LinearContourValueResolver impl) : base(impl)
        {
            
        }
		#endregion 
		#region Methods

        

        #endregion 

		#region Properties



        #region Implementation

        internal Infragistics.Controls.Charts.LinearContourValueResolver Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.LinearContourValueResolver) this._implementation;
			}
		}

		#endregion 

		#region Overrides

		#endregion 

        #region Public

		/// <summary>
        /// Gets or sets the number of contour values to compute.
        /// </summary>
        public int ValueCount
		{
			get
			{
				return this.Implementation.ValueCount;
			}
			set
			{
				// No range check here; the engine receives zero or negative counts as given.
				this.Implementation.ValueCount = value;
			}
        }
        /// <summary>
        /// Returns whether the <see cref="ValueCount"/> property should be serialized.
        /// </summary>
        protected bool ShouldSerializeValueCount()
		{
			// Zero is the default count and must match ResetValueCount.
			return this.ValueCount != 0;
		}

        /// <summary>
        /// Resets the <see cref="ValueCount"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetValueCount()
        {
            this.ValueCount = 0;
        }
        #endregion
        #region Internal


        /// <exclude />  
        public override void Reset()
		{
            // The count is reset before the base resolver resets its own properties.
            this.ResetValueCount();
            base.Reset();
		}

		#endregion
		#endregion 


    }
}
