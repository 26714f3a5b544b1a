using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using Infragistics.Collections;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A series that visualizes data in a particular format similar to a scatter series. Additionally there is a bubble size dimension that generates an area mark.
    /// </summary>
    public class BubbleSeries : Win.DataVisualization.ScatterBase
    {
    #region Constructor
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BubbleSeries"/> class.
        /// </summary>
        public BubbleSeries() : 
                this(new Infragistics.Controls.Charts.BubbleSeries())
        {
        }
            
        /// <summary>
        /// The given engine BubbleSeries becomes the store for all forwarded properties; the
        /// Implementation cast depends on it.
        /// </summary>
        internal BubbleSeries(Infragistics.Controls.Charts.BubbleSeries impl) : 
                base(impl)
        {
        }

    #endregion // Constructor
        #region Properties
        #region FillMemberAsLegendLabel

        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_BubbleSeries_P_FillMemberAsLegendLabel")]
        public string FillMemberAsLegendLabel
        {
            get
            {
				// Null is the default, so the label is serialized only when it is set; an empty
				// string still counts as set and is written.
				return this.Implementation.FillMemberAsLegendLabel;
            }
            set
            {
				this.Implementation.FillMemberAsLegendLabel = value;
            }
        }

        /// <summary>
        /// Returns whether the FillMemberAsLegendLabel property should be serialized.
        /// </summary>
        protected bool ShouldSerializeFillMemberAsLegendLabel()
        {
            // An empty string is not null, so it is serialized.
            return this.FillMemberAsLegendLabel != null;
        }

        /// <summary>
        /// Resets the FillMemberAsLegendLabel property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetFillMemberAsLegendLabel()
        {
            this.FillMemberAsLegendLabel = null;
        }
        #endregion // FillMemberAsLegendLabel

        #region FillMemberAsLegendUnit

        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_BubbleSeries_P_FillMemberAsLegendUnit")]
        public string FillMemberAsLegendUnit
        {
            get
            {
				return this.Implementation.FillMemberAsLegendUnit;
            }
            set
            {
				this.Implementation.FillMemberAsLegendUnit = value;
            }
        }

        /// <summary>
        /// Returns whether the FillMemberAsLegendUnit property should be serialized.
        /// </summary>
        protected bool ShouldSerializeFillMemberAsLegendUnit()
        {
            return this.FillMemberAsLegendUnit != null;
        }

        /// <summary>
        /// Resets the FillMemberAsLegendUnit property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetFillMemberAsLegendUnit()
        {
            this.FillMemberAsLegendUnit = null;
        }
        #endregion // FillMemberAsLegendUnit

        #region FillMemberPath

        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_BubbleSeries_P_FillMemberPath")]
        public string FillMemberPath
        {
            get
            {
				return this.Implementation.FillMemberPath;
            }
            set
            {
				this.Implementation.FillMemberPath = value;
            }
        }

        /// <summary>
        /// Returns whether the FillMemberPath property should be serialized.
        /// </summary>
        protected bool ShouldSerializeFillMemberPath()
        {
            return this.FillMemberPath != null;
        }

        /// <summary>
        /// Resets the FillMemberPath property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetFillMemberPath()
        {
            this.FillMemberPath = null;
        }
        #endregion // FillMemberPath

        #region FillScale

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Infragistics.Win.DataVisualization.BrushScale FillScale
        {
            get
            {
                // The engine scale is converted to its wrapper object through ToExternalObject on
                // every read, and the result is cast to the wrapper BrushScale type.
                return (Infragistics.Win.DataVisualization.BrushScale)this.Implementation.FillScale?.ToExternalObject();
            }
            set
            {
                // The wrapper is unwrapped to the engine BrushScale before it is stored, so the
                // engine holds the engine-side object and not this wrapper.
                this.Implementation.FillScale = (Infragistics.Controls.Charts.BrushScale)Infragistics.Portable.Runtime.WidgetUtilities.FromExternalObject(value);
            }
        }

        /// <summary>
        /// Returns whether the FillScale property should be serialized.
        /// </summary>
        protected bool ShouldSerializeFillScale()
        {
            // This reads through the getter, so it runs the same conversion to the wrapper object.
            return this.FillScale != null;
        }

        /// <summary>
        /// Resets the FillScale property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetFillScale()
        {
            this.FillScale = null;
        }
        #endregion // FillScale

        #region FillScaleUseGlobalValues

        /// <summary>
        /// This is hidden from the property grid and from designer code generation, so the
        /// ShouldSerialize and Reset pair is used only by code that calls it directly.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool FillScaleUseGlobalValues
        {
            get
            {
				return this.Implementation.FillScaleUseGlobalValues;
            }
            set
            {
				this.Implementation.FillScaleUseGlobalValues = value;
            }
        }

        /// <summary>
        /// Returns whether the FillScaleUseGlobalValues property should be serialized.
        /// </summary>
        protected bool ShouldSerializeFillScaleUseGlobalValues()
        {
            // False is the default, so only true is reported as needing serialization.
            return this.FillScaleUseGlobalValues;
        }

        /// <summary>
        /// Resets the FillScaleUseGlobalValues property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetFillScaleUseGlobalValues()
        {
            this.FillScaleUseGlobalValues = false;
        }
        #endregion // FillScaleUseGlobalValues

        /// <summary>
        /// The cast is valid because both constructors pass an engine BubbleSeries to the base.
        /// </summary>
        internal Infragistics.Controls.Charts.BubbleSeries Implementation
        {
            get
            {
                return (Infragistics.Controls.Charts.BubbleSeries)this._implementation;
            }
        }

        #region LabelMemberPath

        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_BubbleSeries_P_LabelMemberPath")]
        public string LabelMemberPath
        {
            get
            {
				return this.Implementation.LabelMemberPath;
            }
            set
            {
				this.Implementation.LabelMemberPath = value;
            }
        }

        /// <summary>
        /// Returns whether the LabelMemberPath property should be serialized.
        /// </summary>
        protected bool ShouldSerializeLabelMemberPath()
        {
            // A null path is the default and is not serialized.
            return this.LabelMemberPath != null;
        }

        /// <summary>
        /// Resets the LabelMemberPath property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetLabelMemberPath()
        {
            this.LabelMemberPath = null;
        }
        #endregion // LabelMemberPath

        #region MarkerBrushBrightness

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double MarkerBrushBrightness
        {
            get
            {
				return this.Implementation.MarkerBrushBrightness;
            }
            set
            {
				this.Implementation.MarkerBrushBrightness = value;
            }
        }

        /// <summary>
        /// Returns whether the MarkerBrushBrightness property should be serialized.
        /// </summary>
        protected bool ShouldSerializeMarkerBrushBrightness()
        {
            // Zero brightness is the default; any other value, negative or positive, counts as
            // set.
            return !this.MarkerBrushBrightness.Equals(0d);
        }

        /// <summary>
        /// Resets the MarkerBrushBrightness property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetMarkerBrushBrightness()
        {
            this.MarkerBrushBrightness = 0d;
        }
        #endregion // MarkerBrushBrightness

        #region MarkerOutlineBrightness

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double MarkerOutlineBrightness
        {
            get
            {
				return this.Implementation.MarkerOutlineBrightness;
            }
            set
            {
				this.Implementation.MarkerOutlineBrightness = value;
            }
        }

        /// <summary>
        /// Returns whether the MarkerOutlineBrightness property should be serialized.
        /// </summary>
        protected bool ShouldSerializeMarkerOutlineBrightness()
        {
            // Follows the same zero-default rule as MarkerBrushBrightness.
            return !this.MarkerOutlineBrightness.Equals(0d);
        }

        /// <summary>
        /// Resets the MarkerOutlineBrightness property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetMarkerOutlineBrightness()
        {
            this.MarkerOutlineBrightness = 0d;
        }
        #endregion // MarkerOutlineBrightness

        #region MarkerOutlineUsesFillScale

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool MarkerOutlineUsesFillScale
        {
            get
            {
				return this.Implementation.MarkerOutlineUsesFillScale;
            }
            set
            {
				this.Implementation.MarkerOutlineUsesFillScale = value;
            }
        }

        /// <summary>
        /// Returns whether the MarkerOutlineUsesFillScale property should be serialized.
        /// </summary>
        protected bool ShouldSerializeMarkerOutlineUsesFillScale()
        {
            // Only true is reported as needing serialization.
            return this.MarkerOutlineUsesFillScale;
        }

        /// <summary>
        /// Resets the MarkerOutlineUsesFillScale property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetMarkerOutlineUsesFillScale()
        {
            this.MarkerOutlineUsesFillScale = false;
        }
        #endregion // MarkerOutlineUsesFillScale

        #region RadiusMemberAsLegendLabel

        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_BubbleSeries_P_RadiusMemberAsLegendLabel")]
        public string RadiusMemberAsLegendLabel
        {
            get
            {
				return this.Implementation.RadiusMemberAsLegendLabel;
            }
            set
            {
				this.Implementation.RadiusMemberAsLegendLabel = value;
            }
        }

        /// <summary>
        /// Returns whether the RadiusMemberAsLegendLabel property should be serialized.
        /// </summary>
        protected bool ShouldSerializeRadiusMemberAsLegendLabel()
        {
            return this.RadiusMemberAsLegendLabel != null;
        }

        /// <summary>
        /// Resets the RadiusMemberAsLegendLabel property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetRadiusMemberAsLegendLabel()
        {
            this.RadiusMemberAsLegendLabel = null;
        }
        #endregion // RadiusMemberAsLegendLabel

        #region RadiusMemberAsLegendUnit

        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_BubbleSeries_P_RadiusMemberAsLegendUnit")]
        public string RadiusMemberAsLegendUnit
        {
            get
            {
				return this.Implementation.RadiusMemberAsLegendUnit;
            }
            set
            {
				this.Implementation.RadiusMemberAsLegendUnit = value;
            }
        }

        /// <summary>
        /// Returns whether the RadiusMemberAsLegendUnit property should be serialized.
        /// </summary>
        protected bool ShouldSerializeRadiusMemberAsLegendUnit()
        {
            return this.RadiusMemberAsLegendUnit != null;
        }

        /// <summary>
        /// Resets the RadiusMemberAsLegendUnit property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetRadiusMemberAsLegendUnit()
        {
            this.RadiusMemberAsLegendUnit = null;
        }
        #endregion // RadiusMemberAsLegendUnit

        #region RadiusMemberPath

        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_BubbleSeries_P_RadiusMemberPath")]
        public string RadiusMemberPath
        {
            get
            {
				return this.Implementation.RadiusMemberPath;
            }
            set
            {
				this.Implementation.RadiusMemberPath = value;
            }
        }

        /// <summary>
        /// Returns whether the RadiusMemberPath property should be serialized.
        /// </summary>
        protected bool ShouldSerializeRadiusMemberPath()
        {
            return this.RadiusMemberPath != null;
        }

        /// <summary>
        /// Resets the RadiusMemberPath property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetRadiusMemberPath()
        {
            this.RadiusMemberPath = null;
        }
        #endregion // RadiusMemberPath

        #region RadiusScale

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Infragistics.Win.DataVisualization.SizeScale RadiusScale
        {
            get
            {
                // The scale is converted from the engine object to the wrapper type on each read,
                // in the same way as FillScale.
                return (Infragistics.Win.DataVisualization.SizeScale)this.Implementation.RadiusScale?.ToExternalObject();
            }
            set
            {
                // The wrapper SizeScale is unwrapped to the engine SizeScale before it is stored.
                this.Implementation.RadiusScale = (Infragistics.Controls.Charts.SizeScale)Infragistics.Portable.Runtime.WidgetUtilities.FromExternalObject(value);
            }
        }

        /// <summary>
        /// Returns whether the RadiusScale property should be serialized.
        /// </summary>
        protected bool ShouldSerializeRadiusScale()
        {
            return this.RadiusScale != null;
        }

        /// <summary>
        /// Resets the RadiusScale property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetRadiusScale()
        {
            this.RadiusScale = null;
        }
        #endregion // RadiusScale

        #region RadiusScaleUseGlobalValues

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool RadiusScaleUseGlobalValues
        {
            get
            {
				return this.Implementation.RadiusScaleUseGlobalValues;
            }
            set
            {
				this.Implementation.RadiusScaleUseGlobalValues = value;
            }
        }

        /// <summary>
        /// Returns whether the RadiusScaleUseGlobalValues property should be serialized.
        /// </summary>
        protected bool ShouldSerializeRadiusScaleUseGlobalValues()
        {
            // Only true differs from the default and is reported as needing serialization.
            return this.RadiusScaleUseGlobalValues;
        }

        /// <summary>
        /// Resets the RadiusScaleUseGlobalValues property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetRadiusScaleUseGlobalValues()
        {
            this.RadiusScaleUseGlobalValues = false;
        }
        #endregion // RadiusScaleUseGlobalValues

        #endregion // Properties
        #region Methods

        /// <summary>
        /// Resets all of the properties on the instance to their default values.
        /// </summary>
        public override void Reset()
        {
            // Every property of the bubble series is reset, and then the base reset runs; the
            // order among the bubble properties does not depend on each other in the code shown.
            this.ResetFillMemberAsLegendLabel();
            this.ResetFillMemberAsLegendUnit();
            this.ResetFillMemberPath();
            this.ResetFillScale();
            this.ResetFillScaleUseGlobalValues();
            this.ResetLabelMemberPath();
            this.ResetMarkerBrushBrightness();
            this.ResetMarkerOutlineBrightness();
            this.ResetMarkerOutlineUsesFillScale();
            this.ResetRadiusMemberAsLegendLabel();
            this.ResetRadiusMemberAsLegendUnit();
            this.ResetRadiusMemberPath();
            this.ResetRadiusScale();
            this.ResetRadiusScaleUseGlobalValues();
            base.Reset();
        }
        #endregion // Methods
    }
}
