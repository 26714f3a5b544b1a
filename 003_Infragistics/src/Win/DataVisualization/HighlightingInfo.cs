using System;
using Infragistics.Collections;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents the highlighting state of a range or marker in a series.
    /// </summary>
    [Infragistics.Portable.Runtime.JSDontObfuscateAttribute]
	public class HighlightingInfo : Infragistics.Portable.Runtime.IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Charts.HighlightingInfo _implementation;

        #region Constructor


        /// <summary>
        /// Initializes a new instance of the <see cref="HighlightingInfo"/> class.
        /// </summary>
        public HighlightingInfo() : this(new Infragistics.Controls.Charts.HighlightingInfo())
		{
		}

		internal HighlightingInfo(Infragistics.Controls.Charts.HighlightingInfo impl) 
		{
			this._implementation = impl;
			// Registers this wrapper with the engine object, replacing any earlier external
			// object.
			impl.ExternalObject = this;
													}
		#endregion 

		#region Base Class Overrides






		#endregion


		#region Methods

        

        #endregion 

		#region Properties

		#region Public

		/// <summary>
        /// Returns or sets the zero-based index of the last item in the highlighted range.
        /// </summary>
        		[LocalizedCategory("LC_Behavior")]
        		[LocalizedDescription("LD_HighlightingInfo_P_EndIndex")]
		public int EndIndex
        {
            get
            {
                return this.Implementation.EndIndex;
            }
            set
            {
				this.Implementation.EndIndex = value;
			}
        }

        /// <summary>
        /// Returns whether the <see cref="EndIndex"/> property should be serialized.
        /// </summary>
        protected bool ShouldSerializeEndIndex()
		{
            // Zero is the default end index; it must match the value used in ResetEndIndex.
            return this.EndIndex != 0;
		}

        /// <summary>
        /// Resets the <see cref="EndIndex"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetEndIndex()
        {
            this.EndIndex = 0;
        }


        #region Implementation

        internal Infragistics.Controls.Charts.HighlightingInfo Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.HighlightingInfo) this._implementation;
			}
		}

		#endregion 

		#region Overrides

		#endregion 

		/// <summary>
        /// Returns or sets a value indicating if the highlighting is applied to items only, or not.
        /// </summary>
		public bool IsExclusive
        {
            get
            {
                return this.Implementation.IsExclusive;
            }
            set
            {
				this.Implementation.IsExclusive = value;
			}
        }

        /// <summary>
        /// Returns whether the <see cref="IsExclusive"/> property should be serialized.
        /// </summary>
        protected bool ShouldSerializeIsExclusive()
		{
            // IsExclusive defaults to false, so only true is serialized.
            return this.IsExclusive;
		}

        /// <summary>
        /// Resets the <see cref="IsExclusive"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsExclusive()
        {
            this.IsExclusive = false;
        }

		/// <summary>
        /// Returns or sets a value indicating whether the highlighted range should include all values or just those in view.
        /// </summary>
        		[LocalizedCategory("LC_Misc")]
        		[LocalizedDescription("LD_HighlightingInfo_P_IsFullRange")]
		public bool IsFullRange
        {
            get
            {
                return this.Implementation.IsFullRange;
            }
            set
            {
				this.Implementation.IsFullRange = value;
			}
        }

        /// <summary>
        /// Returns whether the <see cref="IsFullRange"/> property should be serialized.
        /// </summary>
        protected bool ShouldSerializeIsFullRange()
		{
            // IsFullRange defaults to false, so only true is serialized.
            return this.IsFullRange;
		}

        /// <summary>
        /// Resets the <see cref="IsFullRange"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsFullRange()
        {
            this.IsFullRange = false;
        }

		/// <summary>
        /// Returns or sets whether markers are highlighted or series with a highlighting state of true.
        /// </summary>
        		[LocalizedCategory("LC_Misc")]
        		[LocalizedDescription("LD_HighlightingInfo_P_IsMarker")]
		public bool IsMarker
        {
            get
            {
                return this.Implementation.IsMarker;
            }
            set
            {
				this.Implementation.IsMarker = value;
			}
        }

        /// <summary>
        /// Returns whether the <see cref="IsMarker"/> property should be serialized.
        /// </summary>
        protected bool ShouldSerializeIsMarker()
		{
            // IsMarker defaults to false, so only true is serialized.
            return this.IsMarker;
		}

        /// <summary>
        /// Resets the <see cref="IsMarker"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsMarker()
        {
            this.IsMarker = false;
        }
		object Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
		{
			get
			{
				return this.Implementation;
			}
		}
		/// <summary>
        /// Returns or sets the highlighting progress between 0 and 1.
        /// </summary>
        		[LocalizedCategory("LC_Behavior")]
        		[LocalizedDescription("LD_HighlightingInfo_P_Progress")]
		public double Progress
        {
            get
            {
                return this.Implementation.Progress;
            }
            set
            {
				// No clamping to the 0 to 1 range is applied here; the engine receives the value
				// as given.
				this.Implementation.Progress = value;
			}
        }

        /// <summary>
        /// Returns whether the <see cref="Progress"/> property should be serialized.
        /// </summary>
        protected bool ShouldSerializeProgress()
		{
            return this.Progress != (0.0);
		}

        /// <summary>
        /// Resets the <see cref="Progress"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetProgress()
        {
            this.Progress = 0.0;
        }

		/// <summary>
        /// Returns the highlighting series.
        /// </summary>
        		[LocalizedCategory("LC_Behavior")]
        		[LocalizedDescription("LD_HighlightingInfo_P_Series")]
		public Series Series
        {
            get
            {
                // Returns the wrapper registered for the engine series; the cast fails if that
                // external object is not a Series.
                return (Series)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(this.Implementation.Series);
            }
        }












		/// <summary>
        /// Returns or sets the zero-based index of the first item in the highlighted range.
        /// </summary>
        		[LocalizedCategory("LC_Behavior")]
        		[LocalizedDescription("LD_HighlightingInfo_P_StartIndex")]
		public int StartIndex
        {
            get
            {
                return this.Implementation.StartIndex;
            }
            set
            {
				this.Implementation.StartIndex = value;
			}
        }

        /// <summary>
        /// Returns whether the <see cref="StartIndex"/> property should be serialized.
        /// </summary>
        protected bool ShouldSerializeStartIndex()
		{
            return this.StartIndex != 0;
		}

        /// <summary>
        /// Resets the <see cref="StartIndex"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetStartIndex()
        {
            this.StartIndex = 0;
        }

		/// <summary>
        /// Returns or sets the state indicating whether the range or index is highlighting in, out of or is already highlighted.
        /// </summary>
        		[LocalizedCategory("LC_Behavior")]
        		[LocalizedDescription("LD_HighlightingInfo_P_State")]
		public HighlightingState State
        {
            get
            {
                return (HighlightingState)this.Implementation.State;
            }
            set
            {
				// The enum is cast by numeric value, so the public and engine HighlightingState
				// members must keep matching underlying values.
				this.Implementation.State = (Infragistics.Controls.Charts.HighlightingState)value;
			}
        }

        /// <summary>
        /// Returns whether the <see cref="State"/> property should be serialized.
        /// </summary>
        protected bool ShouldSerializeState()
		{
            // Out is the default state and must match ResetState.
            return this.State != (HighlightingState.Out);
		}

        /// <summary>
        /// Resets the <see cref="State"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetState()
        {
            this.State = HighlightingState.Out;
        }
		#endregion
		#region Internal


        /// <exclude />  
        public virtual void Reset()
		{
            // There is no base class here, so Reset restores every highlighting property itself;
            // the result has an empty range with StartIndex and EndIndex both 0 and State Out.
            this.ResetEndIndex();
            this.ResetIsExclusive();
            this.ResetIsFullRange();
            this.ResetIsMarker();
            this.ResetProgress();
            this.ResetStartIndex();
            this.ResetState();
		}

		#endregion
		#endregion 



	}
}
