/*
 * Public wrapper over the chart engine's LineFragment, hidden from designers and IntelliSense by
 * its attributes. It only forwards to FragmentBase and keeps no state of its own.
 */
using System.ComponentModel;
using Infragistics.Collections;
namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A straight line fragment.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
	[Browsable(false)]
	public class LineFragment : FragmentBase
    {



        #region Constructor

		/// <summary>
		/// The parameterless constructor builds a fresh engine fragment and chains to the wrapping
		/// constructor.
		/// </summary>
		internal LineFragment() : this(new Infragistics.Controls.Charts.LineFragment())
		{
		}

        internal LineFragment(Infragistics.Controls.Charts.LineFragment impl) : base(impl)
        {
            
        }
		#endregion 

		#region Base Class Overrides

		#endregion


		#region Methods

        

        #endregion 

		#region Properties



        #region Implementation

        internal Infragistics.Controls.Charts.LineFragment Implementation
		{
			get
			{
				// The cast throws InvalidCastException if the base holds another engine fragment
				// type.
				return (Infragistics.Controls.Charts.LineFragment) this._implementation;
			}
		}

		#endregion 

		#region Overrides

		#endregion 

        #region Public


		#endregion
		#region Internal


        /// <exclude />  
        public override void Reset()
		{
            // This class has no properties of its own to reset, so the base does all the work.
            base.Reset();
		}

		#endregion
		#endregion 


    }
}
