/*
 * Wraps a radial chart series implementation object, held by the base class, and forwards
 * properties, methods and events to it. The axis properties cache the external axis object taken
 * from the implementation's axis. Separate id fields let a series that has no axis attached
 * remember which axis it refers to, until FixupAxisReferences resolves those ids against an axes
 * collection. The ShouldSerialize and Reset method pairs follow the System.ComponentModel naming
 * convention, so designers persist and reset each property by name. Each event wrapper subscribes
 * to the implementation only while at least one external handler exists, and converts the event
 * args to their external form before raising.
 */
using Infragistics.Controls.Charts;
using System;
using System.Windows;
using Infragistics.Portable.Runtime;
using Point = System.Drawing.Point;
namespace Infragistics.Win.DataVisualization
{
    #region RadialBase

    /// <summary>
    /// Abstract radial series whose data lives in the wrapped implementation; the only local state
    /// is the cached axis objects, the stored axis ids and the external event delegates.
    /// </summary>
    public abstract class RadialBase
            : MarkerSeries
    {
        /// <summary>
        /// Cache of the external angle axis; the getter may fill it lazily from the implementation,
        /// so a null here does not mean no axis is attached.
        /// </summary>
        CategoryAngleAxis _angleAxis;
        /// <summary>
        /// Id recorded through AngleAxisId while no axis object is attached; Guid.Empty means no
        /// reference.
        /// </summary>
        System.Guid _angleAxisId = System.Guid.Empty;
        /// <summary>
        /// Hidden from designer serialization: the axis reference is persisted through AngleAxisId
        /// instead and restored by FixupAxisReferences.
        /// </summary>
        [System.ComponentModel.Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter)), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), LocalizedDescription("LD_RadialBase_P_AngleAxis"), LocalizedCategory("LC_Behavior")]
        public CategoryAngleAxis AngleAxis
        {
            // Adopts the external object of the implementation's axis on first read; if that
            // object is not a CategoryAngleAxis, the as-cast leaves the cache null and the lookup
            // runs again on the next read.
            get { if (this._angleAxis == null && this.Implementation.AngleAxis != null) { this._angleAxis = this.Implementation.AngleAxis.ExternalObject as CategoryAngleAxis; } return this._angleAxis; }
            set
            {
                this._angleAxis = value;
                // Clearing the axis also drops the stored id, so AngleAxisId then reports
                // Guid.Empty and is no longer serialized; attaching an axis leaves the field alone
                // because the id getter reads the attached axis first.
                if ((this._angleAxis == null)) { this.Implementation.AngleAxis = null; this._angleAxisId = Guid.Empty; return; }
                this.Implementation.AngleAxis = this._angleAxis.Implementation;
            }
        }

        protected bool ShouldSerializeAngleAxis() { return (AngleAxis != null); }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetAngleAxis() { AngleAxis = null; }

        /// <summary>
        /// Cache of the external radius axis, filled lazily by the getter in the same way as the
        /// angle axis cache.
        /// </summary>
        NumericRadiusAxis _valueAxis;
        /// <summary>
        /// Id kept for the value axis while no axis object is attached; Guid.Empty means none.
        /// </summary>
        System.Guid _valueAxisId = System.Guid.Empty;
        [System.ComponentModel.Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter)), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), LocalizedDescription("LD_RadialBase_P_ValueAxis"), LocalizedCategory("LC_Behavior")]
        public NumericRadiusAxis ValueAxis
        {
            get { if (this._valueAxis == null && this.Implementation.ValueAxis != null) { this._valueAxis = this.Implementation.ValueAxis.ExternalObject as NumericRadiusAxis; } return this._valueAxis; }
            set
            {
                this._valueAxis = value;
                // As with the angle axis, null clears both the implementation's axis and the
                // stored id.
                if ((this._valueAxis == null)) { this.Implementation.ValueAxis = null; this._valueAxisId = Guid.Empty; return; }
                this.Implementation.ValueAxis = this._valueAxis.Implementation;
            }
        }

        protected bool ShouldSerializeValueAxis() { return (ValueAxis != null); }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetValueAxis() { ValueAxis = null; }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Guid AngleAxisId
        {
            get
            {
                // An attached axis always supplies the id, so the stored field only matters before
                // fixup has attached one.
                if (AngleAxis != null) { return AngleAxis.Id; }
                return this._angleAxisId;
            }
            // Only records the id; no axis is attached until FixupAxisReferences or
            // SetAxisProperty runs.
            set { this._angleAxisId = value; }
        }

        protected internal bool ShouldSerializeAngleAxisId() { return AngleAxisId != System.Guid.Empty; }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Guid ValueAxisId
        {
            get
            {
                if (ValueAxis != null) { return ValueAxis.Id; }
                return this._valueAxisId;
            }
            set { this._valueAxisId = value; }
        }

        protected internal bool ShouldSerializeValueAxisId() { return ValueAxisId != System.Guid.Empty; }
        /// <summary>
        /// Resolves each stored or current axis id against the collection; the angle and value
        /// lookups are independent and each is skipped when its id is Guid.Empty.
        /// </summary>
        internal override void FixupAxisReferences(AxesCollection axes)
        {
            Axis result = null;
            if (this.ShouldSerializeAngleAxisId())
            {
                result = Series.AxisFromId(axes, this.AngleAxisId, this.AngleAxis);
                // Whatever Series.AxisFromId returns replaces the property; a result of another
                // axis type becomes null through the as-cast, and the setter then also clears the
                // stored id.
                this.AngleAxis = result as CategoryAngleAxis;
            }
            if (this.ShouldSerializeValueAxisId())
            {
                result = Series.AxisFromId(axes, this.ValueAxisId, this.ValueAxis);
                this.ValueAxis = result as NumericRadiusAxis;
            }
        }

        /// <summary>
        /// The property name must match exactly, either "AngleAxis" or "ValueAxis"; any other name
        /// is ignored. When setId is true, a null result clears the stored id.
        /// </summary>
        internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
        {
            // With a non-null result of another axis type, the cast yields null and the setter
            // clears the id, but when setId is true result.Id is then written back, so AngleAxisId
            // reports that id while AngleAxis is null.
            if (propName == "AngleAxis")
            {
                this.AngleAxis = result as CategoryAngleAxis;
                if (setId) { this.AngleAxisId = result != null ? result.Id : Guid.Empty; }
            }
            else if (propName == "ValueAxis")
            {
                this.ValueAxis = result as NumericRadiusAxis;
                if (setId) { this.ValueAxisId = result != null ? result.Id : Guid.Empty; }
            }
        }

        /// <summary>
        /// The implementation is handed to the base class; the Implementation property below casts
        /// it back to the radial type.
        /// </summary>
        internal RadialBase(Infragistics.Controls.Charts.RadialBase impl)
                : base(impl)
        {
        }

        [LocalizedCategory("LC_Behavior"), LocalizedDescription("LD_RadialBase_P_ClipSeriesToBounds")]
        public bool ClipSeriesToBounds
        {
            get
            {
                return this.Implementation.ClipSeriesToBounds;
            }
            set
            {
                this.Implementation.ClipSeriesToBounds = value;
            }
        }
        /// <summary>
        /// False is the default, so only true is persisted.
        /// </summary>
        protected bool ShouldSerializeClipSeriesToBounds() { return ClipSeriesToBounds; }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetClipSeriesToBounds() { ClipSeriesToBounds = false; }

        /// <summary>
        /// Hides the base property with a typed view; the cast depends on the constructor having
        /// received a radial implementation.
        /// </summary>
        internal new Infragistics.Controls.Charts.RadialBase Implementation { get { return (Infragistics.Controls.Charts.RadialBase)this._implementation; } }

        #region IsCustomRadialMarkerStyleAllowed

#pragma warning disable 1591

        /// <summary>
        /// No local state; reads and writes go straight to the implementation.
        /// </summary>
        [LocalizedCategory("LC_Misc"), LocalizedDescription("LD_RadialBase_P_IsCustomRadialMarkerStyleAllowed")]
        public bool IsCustomRadialMarkerStyleAllowed
        {
            get
            {
                return this.Implementation.IsCustomRadialMarkerStyleAllowed;
            }
            set
            {
                this.Implementation.IsCustomRadialMarkerStyleAllowed = value;
            }
        }
        /// <summary>
        /// Persisted only when true, matching the false value restored by the reset method.
        /// </summary>
        protected bool ShouldSerializeIsCustomRadialMarkerStyleAllowed()
        {
            return this.IsCustomRadialMarkerStyleAllowed;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetIsCustomRadialMarkerStyleAllowed() { this.IsCustomRadialMarkerStyleAllowed = false; }
#pragma warning restore 1591

        #endregion
        #region IsCustomRadialStyleAllowed

#pragma warning disable 1591

        /// <summary>
        /// Forwards to the implementation with no local copy, like the marker style flag above.
        /// </summary>
        [LocalizedCategory("LC_Misc"), LocalizedDescription("LD_RadialBase_P_IsCustomRadialStyleAllowed")]
        public bool IsCustomRadialStyleAllowed
        {
            get
            {
                return this.Implementation.IsCustomRadialStyleAllowed;
            }
            set
            {
                this.Implementation.IsCustomRadialStyleAllowed = value;
            }
        }
        protected bool ShouldSerializeIsCustomRadialStyleAllowed()
        {
            return this.IsCustomRadialStyleAllowed;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetIsCustomRadialStyleAllowed() { this.IsCustomRadialStyleAllowed = false; }
#pragma warning restore 1591

        #endregion

        #region GetAngleFromWorld

        /// <summary>
        /// Takes a point in world units and converts it into an angle in degrees on the same scale as the axis.
        /// </summary >
        /// <param name="world">A point in world units.</param >
        /// <returns>An angle matching the range of the AngleAxis.</returns >
        public double GetAngleFromWorld(Point world)
        {
            // The System.Drawing.Point has integer coordinates and is converted to the
            // implementation's point type before delegating.
            return this.Implementation.GetAngleFromWorld(DVAPIConverters.ConvertPoint(world));
        }

        #endregion // GetAngleFromWorld
	
        #region GetCategoryItems
        /// <summary>
        /// Gets chart itens for the specified category bin range (including children list of charts if nested).
        /// </summary>
        /// <param name="startIndex">The start category bin to get values for, inclusive.</param>
        /// <param name="endIndex">The end cateogry bin to get values for, inclusive.</param>
        /// <returns>An array of the chart item based on the category bins specified.</returns>
        [Infragistics.Portable.Runtime.Unowned]
        public object[] GetCategoryItems(System.Int32 startIndex,System.Int32 endIndex)
        {
            // Both indices are passed through unchanged, so any range handling is done by the
            // implementation.
            return this.Implementation.GetCategoryItems(startIndex,endIndex);
        }
        #endregion // GetCategoryItems
	
        #region GetCategoryWidth
        /// <summary>
        /// Gets the width of a category based on the available space and its data.
        /// </summary>
        /// <returns>The width of the category.</returns>
        public System.Double GetCategoryWidth()
        {
            return this.Implementation.GetCategoryWidth();
        }
        #endregion // GetCategoryWidth
	
        #region GetOffsetValue
        /// <summary>
        /// Gets the offset value, the distance from the logical zero position.
        /// </summary>
        /// <returns>The offset value.</returns>
        public System.Double GetOffsetValue()
        {
            return this.Implementation.GetOffsetValue();
        }
        #endregion // GetOffsetValue


        #region Reset
        /// <summary>
        /// Resets the specified properties back to their default values.
        /// </summary>
        public override void Reset()
        {
            // Resets this class's flags first, then detaches both axes, then lets the base reset
            // its own properties.
            this.ResetClipSeriesToBounds();
			this.ResetIsCustomRadialMarkerStyleAllowed();
			this.ResetIsCustomRadialStyleAllowed();
            this.ResetInternal();
            base.Reset();
        }
        private void ResetInternal()
        {
            // Going through the axis setters also clears the stored ids and the implementation's
            // axes.
            this.ResetAngleAxis();
            this.ResetValueAxis();
        }
        #endregion Reset

        #region AssigningRadialMarkerStyle
        /// <summary>
        /// Bridge registered on the implementation: converts its event args to the external args
        /// type and raises the public event.
        /// </summary>
        private void OnAssigningRadialMarkerStyle(object sender, Infragistics.Controls.Charts.AssigningRadialMarkerStyleEventArgs args)
        {
	        this.OnAssigningRadialMarkerStyle((AssigningRadialMarkerStyleEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(args));
        }

        /// <summary>
        /// External subscribers only; the implementation sees a single bridge handler no matter how
        /// many are added.
        /// </summary>
        AssigningRadialMarkerStyleEventHandler _assigningRadialMarkerStyle;
        /// <summary>
        /// Invokes the wrapped event
        /// </summary>
        protected virtual void OnAssigningRadialMarkerStyle(AssigningRadialMarkerStyleEventArgs e)
        {
            // Reading the delegate into a local first means a removal after the null check cannot
            // make the call hit null.
            AssigningRadialMarkerStyleEventHandler handler = this._assigningRadialMarkerStyle;
            if (handler != null) { handler(this, e); }
        }

        [LocalizedDescription("LD_RadialBase_E_AssigningRadialMarkerStyle")]
        public event AssigningRadialMarkerStyleEventHandler AssigningRadialMarkerStyle
        {
            add
            {
		        // The bridge is attached only on the change from no subscribers to one: adding A
		        // attaches it, adding B does not attach it again, removing A keeps it, and
		        // removing B detaches it.
		        AssigningRadialMarkerStyleEventHandler originalHandler = this._assigningRadialMarkerStyle;
                this._assigningRadialMarkerStyle += value;

                if (this._assigningRadialMarkerStyle != null && originalHandler == null)
                {
                    this.Implementation.AssigningRadialMarkerStyle += new Infragistics.Controls.Charts.AssigningRadialMarkerStyleEventHandler(this.OnAssigningRadialMarkerStyle);
                }
            }
            remove
            {
		        AssigningRadialMarkerStyleEventHandler originalHandler = this._assigningRadialMarkerStyle;
                this._assigningRadialMarkerStyle -= value;

                if (this._assigningRadialMarkerStyle == null && originalHandler != null)
                {
                    // A new delegate instance still removes the bridge, because delegate equality
                    // compares target and method.
                    this.Implementation.AssigningRadialMarkerStyle -= new Infragistics.Controls.Charts.AssigningRadialMarkerStyleEventHandler(this.OnAssigningRadialMarkerStyle);
                }
            }
        }
        #endregion // AssigningRadialMarkerStyle
	

        #region AssigningRadialStyle
        /// <summary>
        /// Same bridging as the marker style event: implementation args are converted to external
        /// args and the public event is raised.
        /// </summary>
        private void OnAssigningRadialStyle(object sender, Infragistics.Controls.Charts.AssigningRadialStyleEventArgs args)
        {
	        this.OnAssigningRadialStyle((AssigningRadialStyleEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(args));
        }

        /// <summary>
        /// External subscribers to the radial style event; the implementation holds at most one
        /// bridge for them.
        /// </summary>
        AssigningRadialStyleEventHandler _assigningRadialStyle;
        /// <summary>
        /// Invokes the wrapped event
        /// </summary>
        protected virtual void OnAssigningRadialStyle(AssigningRadialStyleEventArgs e)
        {
            // The local copy guards against the delegate being cleared between the check and the
            // call.
            AssigningRadialStyleEventHandler handler = this._assigningRadialStyle;
            if (handler != null) { handler(this, e); }
        }

        [LocalizedDescription("LD_RadialBase_E_AssigningRadialStyle")]
        public event AssigningRadialStyleEventHandler AssigningRadialStyle
        {
            add
            {
		        // Attaches the bridge only when the first external handler arrives, keeping the
		        // implementation's subscription count at one.
		        AssigningRadialStyleEventHandler originalHandler = this._assigningRadialStyle;
                this._assigningRadialStyle += value;

                if (this._assigningRadialStyle != null && originalHandler == null)
                {
                    this.Implementation.AssigningRadialStyle += new Infragistics.Controls.Charts.AssigningRadialStyleEventHandler(this.OnAssigningRadialStyle);
                }
            }
            remove
            {
		        AssigningRadialStyleEventHandler originalHandler = this._assigningRadialStyle;
                this._assigningRadialStyle -= value;

                // Detaches the bridge only when the last external handler is removed.
                if (this._assigningRadialStyle == null && originalHandler != null)
                {
                    this.Implementation.AssigningRadialStyle -= new Infragistics.Controls.Charts.AssigningRadialStyleEventHandler(this.OnAssigningRadialStyle);
                }
            }
        }
        #endregion // AssigningRadialStyle
    }

    #endregion // RadialBase
}
