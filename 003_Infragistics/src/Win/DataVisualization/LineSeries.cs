using Infragistics.Collections;
using System.ComponentModel;
using Infragistics.Controls.Charts;
namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// One of the original chart types, this provides an interpretation of shifting values by using connected line segments.
    /// </summary>
	public sealed class LineSeries : HorizontalAnchoredCategorySeries
    {



		#region Constructor


		/// <summary>
		/// Initializes a new instance of the <see cref="LineSeries"/> class.
		/// </summary>
		public LineSeries() : this(new Infragistics.Controls.Charts.LineSeries())
		{
		}

		internal LineSeries(Infragistics.Controls.Charts.LineSeries impl) : base(impl)
		{
		}
		#endregion 


		#region Methods

        

        #endregion 

		#region Properties



        #region Implementation

        internal Infragistics.Controls.Charts.LineSeries Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.LineSeries) this._implementation;
			}
		}

		#endregion 

		#region Public

		/// <summary>
        /// Defines how unknown data values are handled when plotting the chart.
        /// </summary>
        		[LocalizedCategory("LC_Behavior")]
        		[LocalizedDescription("LD_LineSeries_P_UnknownValuePlotting")]
		public UnknownValuePlotting UnknownValuePlotting
        {
            get
            {
                return this.Implementation.UnknownValuePlotting;
            }
            set
            {
				// The enum is assigned to the engine as given, without conversion.
				this.Implementation.UnknownValuePlotting = value;
			}
        }

        /// <summary>
        /// Returns whether the <see cref="UnknownValuePlotting"/> property should be serialized.
        /// </summary>
        protected bool ShouldSerializeUnknownValuePlotting()
		{
            // DontPlot is the default and must match ResetUnknownValuePlotting.
            return this.UnknownValuePlotting != (UnknownValuePlotting.DontPlot);
		}

        /// <summary>
        /// Resets the <see cref="UnknownValuePlotting"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetUnknownValuePlotting()
        {
            this.UnknownValuePlotting = UnknownValuePlotting.DontPlot;
        }
        #endregion
        #region Internal


        /// <exclude />  
        public override void Reset()
		{
            // The local property is reset first, then the inherited series properties.
            this.ResetUnknownValuePlotting();
            base.Reset();
		}

		#endregion
		#endregion 


    }
}
