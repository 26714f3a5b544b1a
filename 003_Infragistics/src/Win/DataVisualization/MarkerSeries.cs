using Infragistics.Collections;
using System.ComponentModel;
namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A series type that has a series of markers as some or even all of its visual appearance.
    /// </summary>
	public abstract class MarkerSeries : Series
    {
        #region Constructor


        internal MarkerSeries(Infragistics.Controls.Charts.MarkerSeries impl) : base(impl)
        {
            
        }
		#endregion 

		#region Base Class Overrides

		#endregion


		#region Methods

		/// <summary>
        /// Resolves the type of marker to be used when the user hasn't specified one.
        /// </summary>
        /// <param name="series">The series the marker will be used in</param>
        /// <param name="seriesMarkerType">The <see cref="MarkerSeries"/> specified marker type</param>
        /// <returns>The final resolved marker type</returns>
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MarkerType ResolveMarkerType(Series series, MarkerType seriesMarkerType)
		{
			// The series is mapped back to its engine object; if it has none, the engine call
			// receives null. The marker type is cast by numeric value, so both enums must keep
			// matching values.
			return (MarkerType) Infragistics.Controls.Charts.MarkerSeries.ResolveMarkerType(Infragistics.Portable.Runtime.WidgetUtilities.FromExternalObject(series) as Infragistics.Controls.Charts.Series, (Infragistics.Controls.Charts.MarkerType) seriesMarkerType);
		}

        #endregion 

		#region Properties



        #region Implementation

        internal Infragistics.Controls.Charts.MarkerSeries Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.MarkerSeries) this._implementation;
			}
		}

		#endregion 

		#region Overrides

		#endregion 

        #region Public

		/// <summary>
        /// Returns the actual brush being used for the markers.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Brush ActualMarkerBrush 
		{ 
			get
			{
				// Built from the engine's resolved brush on each read, so it can differ from
				// MarkerBrush when that is null.
				return Brush.FromBrush(this.Implementation.ActualMarkerBrush);
			}
		}

		/// <summary>
        /// Returns the stroke being used for the markers.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Brush ActualMarkerOutline 
		{ 
			get
			{
				return Brush.FromBrush(this.Implementation.ActualMarkerOutline);
			}
		}

		/// <summary>
        /// Gets or sets the brush to use for the fill of the markers.
        /// </summary>
        Brush _markerBrush = null;
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_MarkerSeries_P_MarkerBrush")]
        public Brush MarkerBrush
		{
			get
			{
				return this._markerBrush;
			}
			set
			{
				// Comparison is by reference, so reassigning the same Brush instance does not push
				// a new conversion to the engine.
				if (this._markerBrush != value)
				{
					this._markerBrush = value;
					// The wrapper keeps the assigned Brush and the engine gets a converted copy;
					// the getter returns the cached wrapper, not the engine value.
					this.Implementation.MarkerBrush = Brush.ToBrush(value);
				}
			}
        }
        /// <summary>
        /// Returns whether the <see cref="MarkerBrush"/> property should be serialized.
        /// </summary>
        protected bool ShouldSerializeMarkerBrush()
		{
			return this.MarkerBrush != null;
		}

        /// <summary>
        /// Resets the <see cref="MarkerBrush"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMarkerBrush()
        {
            this.MarkerBrush = null;
        }

		/// <summary>
        /// Determines the best means of filling the marker based on the marker brush settings and the fill color of the series.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_MarkerSeries_P_MarkerFillMode")]
        public MarkerFillMode MarkerFillMode
        {
            get
            {
                return (MarkerFillMode) this.Implementation.MarkerFillMode;
            }
            set
            {
				// Cast by numeric value; the public and engine MarkerFillMode enums must keep
				// matching members.
				this.Implementation.MarkerFillMode = (Infragistics.Controls.Charts.MarkerFillMode) value;
			}
        }

        /// <summary>
        /// Returns whether the <see cref="MarkerFillMode"/> property should be serialized.
        /// </summary>
        protected bool ShouldSerializeMarkerFillMode()
		{
			return this.MarkerFillMode != MarkerFillMode.Auto;
		}

        /// <summary>
        /// Resets the <see cref="MarkerFillMode"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMarkerFillMode()
        {
            this.MarkerFillMode = MarkerFillMode.Auto;
        }

		/// <summary>
        /// Gets or sets the brush to use for the stroke of the markers.
        /// </summary>
        Brush _markerOutline = null;
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_MarkerSeries_P_MarkerOutline")]
        public Brush MarkerOutline
		{
			get
			{
				return this._markerOutline;
			}
			set
			{
				// Same reference check as MarkerBrush; an equal but different Brush instance still
				// triggers a push.
				if (this._markerOutline != value)
				{
					this._markerOutline = value;
					// The engine receives the converted outline while the getter keeps returning
					// the assigned instance.
					this.Implementation.MarkerOutline = Brush.ToBrush(value);
				}
			}
        }
        /// <summary>
        /// Returns whether the <see cref="MarkerOutline"/> property should be serialized.
        /// </summary>
        protected bool ShouldSerializeMarkerOutline()
		{
			return this.MarkerOutline != null;
		}

        /// <summary>
        /// Resets the <see cref="MarkerOutline"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMarkerOutline()
        {
            this.MarkerOutline = null;
        }

		/// <summary>
        /// Determines the best means of stroking the marker based on the marker outline settings and the fill color of the series.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_MarkerSeries_P_MarkerOutlineMode")]
        public MarkerOutlineMode MarkerOutlineMode
        {
            get
            {
                return (MarkerOutlineMode) this.Implementation.MarkerOutlineMode;
            }
            set
            {
				this.Implementation.MarkerOutlineMode = (Infragistics.Controls.Charts.MarkerOutlineMode) value;
			}
        }

        /// <summary>
        /// Returns whether the <see cref="MarkerOutlineMode"/> property should be serialized.
        /// </summary>
        protected bool ShouldSerializeMarkerOutlineMode()
		{
			return this.MarkerOutlineMode != MarkerOutlineMode.Auto;
		}

        /// <summary>
        /// Resets the <see cref="MarkerOutlineMode"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMarkerOutlineMode()
        {
            this.MarkerOutlineMode = MarkerOutlineMode.Auto;
        }

        /// <summary>
        /// A callback that is invoked whenever any marker needs to be drawn.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Infragistics.Graphics.CustomRenderTemplate MarkerTemplate 
		{ 
			get
			{
				// Converted on each read, so the returned template object may not be the one that
				// was assigned.
				return Infragistics.APIConverters.ConvertDataTemplate(this.Implementation.MarkerTemplate);
			}
			set
			{
				this.Implementation.MarkerTemplate = Infragistics.APIConverters.ConvertDataTemplate(value);
			}
		}

        /// <summary>
        /// Returns whether the <see cref="MarkerTemplate"/> property should be serialized.
        /// </summary>
        protected bool ShouldSerializeMarkerTemplate()
		{
			// Because the getter converts, this depends on a null engine template converting back
			// to null.
			return this.MarkerTemplate != null;
		}

        /// <summary>
        /// Resets the <see cref="MarkerTemplate"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMarkerTemplate()
        {
            this.MarkerTemplate = null;
        }

		/// <summary>
        /// Gets or sets the thickness to use for the stroke of the markers.
        /// </summary>
        		[LocalizedCategory("LC_Appearance")]
        		[LocalizedDescription("LD_MarkerSeries_P_MarkerThickness")]
		public double MarkerThickness
        {
            get
            {
                return this.Implementation.MarkerThickness;
            }
            set
            {
				this.Implementation.MarkerThickness = value;
			}
        }

        /// <summary>
        /// Returns whether the <see cref="MarkerThickness"/> property should be serialized.
        /// </summary>
        protected bool ShouldSerializeMarkerThickness()
		{
            // Zero is the default thickness and must match ResetMarkerThickness.
            return this.MarkerThickness != (0.0);
		}

        /// <summary>
        /// Resets the <see cref="MarkerThickness"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMarkerThickness()
        {
            this.MarkerThickness = 0.0;
        }

		/// <summary>
        /// Gets or sets the shape of the markers plotted within the chart area.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_MarkerSeries_P_MarkerType")]
        public MarkerType MarkerType
        {
            get
            {
                return (MarkerType) this.Implementation.MarkerType;
            }
            set
            {
				// Cast by numeric value; public and engine MarkerType enums must stay aligned.
				this.Implementation.MarkerType = (Infragistics.Controls.Charts.MarkerType) value;
			}
        }

        /// <summary>
        /// Returns whether the <see cref="MarkerType"/> property should be serialized.
        /// </summary>
        protected bool ShouldSerializeMarkerType()
		{
            // None is the default marker type and must match ResetMarkerType.
            return this.MarkerType != MarkerType.None;
		}

        /// <summary>
        /// Resets the <see cref="MarkerType"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMarkerType()
        {
            this.MarkerType = MarkerType.None;
        }
        #endregion
        #region Internal


        /// <exclude />  
        public override void Reset()
		{
            // All marker properties go through their setters so the cached brushes and the engine
            // are cleared together, then the base series resets.
            this.ResetMarkerBrush();
            this.ResetMarkerFillMode();
            this.ResetMarkerOutline();
            this.ResetMarkerOutlineMode();
            this.ResetMarkerTemplate();
            this.ResetMarkerThickness();
            this.ResetMarkerType();
            base.Reset();
		}

		#endregion
		#endregion 



    }
}
