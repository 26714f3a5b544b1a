/*
 * Describes, as an abstract type, an annotation layer series. It holds flags for index and legend
 * use, a cursor position, switches for the crosshair and overlay, and appearance settings for the
 * layer as a whole and for its horizontal and vertical parts. Each appearance mode, shift amount
 * and dash array has an Actual counterpart, such as ShiftAmount and ActualShiftAmount, kept in a
 * separate field and set on its own; nothing here derives one from the other. Each setter stores
 * the value and then calls MarkDirty with the property's name.
 */
using System;
using Infragistics.Win.DataVisualization;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public abstract class AnnotationLayerDescription : SeriesDescription
    {
        public override string Type
        {
            get
            {
                // The class is abstract, so mapping this name to a constructor of this class could
                // not produce an instance.
                return "AnnotationLayer";
            }
        }
        
        /// <summary>
        /// Defaults to false. The setter does not compare old and new values, so MarkDirty runs
        /// even when the same value is assigned again.
        /// </summary>
        bool _useIndex;
        
        [ClientName("useIndex")]
        public bool UseIndex
        {
            get
            {
                return this._useIndex;
            }
            set
            {
                this._useIndex = value;
                this.MarkDirty("UseIndex");
            }
        }
        
        bool _useLegend;
        
        [ClientName("useLegend")]
        public bool UseLegend
        {
            get
            {
                return this._useLegend;
            }
            set
            {
                this._useLegend = value;
                this.MarkDirty("UseLegend");
            }
        }
        
        /// <summary>
        /// Holds a reference to a PointDescription. MarkDirty("CursorPosition") runs only when this
        /// property is assigned, not when the point's own members change.
        /// </summary>
        PointDescription _cursorPosition;
        
        [ClientName("cursorPosition")]
        public PointDescription CursorPosition
        {
            get
            {
                return this._cursorPosition;
            }
            set
            {
                this._cursorPosition = value;
                this.MarkDirty("CursorPosition");
            }
        }
        
        /// <summary>
        /// Defaults to false, and in this class it is only stored and reported, never acted on.
        /// </summary>
        bool _isDefaultCrosshairDisabled;
        
        [ClientName("isDefaultCrosshairDisabled")]
        public bool IsDefaultCrosshairDisabled
        {
            get
            {
                return this._isDefaultCrosshairDisabled;
            }
            set
            {
                this._isDefaultCrosshairDisabled = value;
                this.MarkDirty("IsDefaultCrosshairDisabled");
            }
        }
        
        /// <summary>
        /// Stored as an unchecked string. ActualAppearanceMode is a separate field, so setting this
        /// one leaves that field unchanged.
        /// </summary>
        string _appearanceMode;
        
        [ClientName("appearanceMode")]
        public string AppearanceMode
        {
            get
            {
                return this._appearanceMode;
            }
            set
            {
                this._appearanceMode = value;
                this.MarkDirty("AppearanceMode");
            }
        }
        
        /// <summary>
        /// Set on its own: assigning AppearanceMode does not update it, and assigning it does not
        /// change AppearanceMode.
        /// </summary>
        string _actualAppearanceMode;
        
        [ClientName("actualAppearanceMode")]
        public string ActualAppearanceMode
        {
            get
            {
                return this._actualAppearanceMode;
            }
            set
            {
                this._actualAppearanceMode = value;
                this.MarkDirty("ActualAppearanceMode");
            }
        }
        
        /// <summary>
        /// No range or sign check, so negative, zero and NaN values are all stored as given.
        /// </summary>
        double _shiftAmount;
        
        [ClientName("shiftAmount")]
        public double ShiftAmount
        {
            get
            {
                return this._shiftAmount;
            }
            set
            {
                this._shiftAmount = value;
                this.MarkDirty("ShiftAmount");
            }
        }
        
        /// <summary>
        /// Independent of ShiftAmount in this class, so the two fields can hold different values at
        /// the same time.
        /// </summary>
        double _actualShiftAmount;
        
        [ClientName("actualShiftAmount")]
        public double ActualShiftAmount
        {
            get
            {
                return this._actualShiftAmount;
            }
            set
            {
                this._actualShiftAmount = value;
                this.MarkDirty("ActualShiftAmount");
            }
        }
        
        /// <summary>
        /// The horizontal version of AppearanceMode, with its own Actual pair below. Horizontal and
        /// vertical modes are stored separately so they can differ.
        /// </summary>
        string _horizontalAppearanceMode;
        
        [ClientName("horizontalAppearanceMode")]
        public string HorizontalAppearanceMode
        {
            get
            {
                return this._horizontalAppearanceMode;
            }
            set
            {
                this._horizontalAppearanceMode = value;
                this.MarkDirty("HorizontalAppearanceMode");
            }
        }
        
        /// <summary>
        /// Not derived from HorizontalAppearanceMode here; it changes only when assigned directly.
        /// </summary>
        string _actualHorizontalAppearanceMode;
        
        [ClientName("actualHorizontalAppearanceMode")]
        public string ActualHorizontalAppearanceMode
        {
            get
            {
                return this._actualHorizontalAppearanceMode;
            }
            set
            {
                this._actualHorizontalAppearanceMode = value;
                this.MarkDirty("ActualHorizontalAppearanceMode");
            }
        }
        
        /// <summary>
        /// The vertical version of AppearanceMode, stored apart from both the overall and the
        /// horizontal modes.
        /// </summary>
        string _verticalAppearanceMode;
        
        [ClientName("verticalAppearanceMode")]
        public string VerticalAppearanceMode
        {
            get
            {
                return this._verticalAppearanceMode;
            }
            set
            {
                this._verticalAppearanceMode = value;
                this.MarkDirty("VerticalAppearanceMode");
            }
        }
        
        /// <summary>
        /// Not derived from VerticalAppearanceMode here; it changes only when assigned directly.
        /// </summary>
        string _actualVerticalAppearanceMode;
        
        [ClientName("actualVerticalAppearanceMode")]
        public string ActualVerticalAppearanceMode
        {
            get
            {
                return this._actualVerticalAppearanceMode;
            }
            set
            {
                this._actualVerticalAppearanceMode = value;
                this.MarkDirty("ActualVerticalAppearanceMode");
            }
        }
        
        /// <summary>
        /// Applies to the horizontal part only, and nothing in this class combines it with
        /// ShiftAmount.
        /// </summary>
        double _horizontalShiftAmount;
        
        [ClientName("horizontalShiftAmount")]
        public double HorizontalShiftAmount
        {
            get
            {
                return this._horizontalShiftAmount;
            }
            set
            {
                this._horizontalShiftAmount = value;
                this.MarkDirty("HorizontalShiftAmount");
            }
        }
        
        /// <summary>
        /// Its own field, so it keeps whatever was last assigned, whatever HorizontalShiftAmount
        /// holds.
        /// </summary>
        double _actualHorizontalShiftAmount;
        
        [ClientName("actualHorizontalShiftAmount")]
        public double ActualHorizontalShiftAmount
        {
            get
            {
                return this._actualHorizontalShiftAmount;
            }
            set
            {
                this._actualHorizontalShiftAmount = value;
                this.MarkDirty("ActualHorizontalShiftAmount");
            }
        }
        
        /// <summary>
        /// Applies to the vertical part only, and like the horizontal amount it has no range check.
        /// </summary>
        double _verticalShiftAmount;
        
        [ClientName("verticalShiftAmount")]
        public double VerticalShiftAmount
        {
            get
            {
                return this._verticalShiftAmount;
            }
            set
            {
                this._verticalShiftAmount = value;
                this.MarkDirty("VerticalShiftAmount");
            }
        }
        
        /// <summary>
        /// Its own field, so it keeps whatever was last assigned, whatever VerticalShiftAmount
        /// holds.
        /// </summary>
        double _actualVerticalShiftAmount;
        
        [ClientName("actualVerticalShiftAmount")]
        public double ActualVerticalShiftAmount
        {
            get
            {
                return this._actualVerticalShiftAmount;
            }
            set
            {
                this._actualVerticalShiftAmount = value;
                this.MarkDirty("ActualVerticalShiftAmount");
            }
        }
        
        /// <summary>
        /// The array reference is stored without copying. Editing its elements in place bypasses
        /// MarkDirty, so assign a new array to have the change reported.
        /// </summary>
        double[] _horizontalDashArray;
        
        [ClientName("horizontalDashArray")]
        public double[] HorizontalDashArray
        {
            get
            {
                return this._horizontalDashArray;
            }
            set
            {
                this._horizontalDashArray = value;
                this.MarkDirty("HorizontalDashArray");
            }
        }
        
        /// <summary>
        /// Not computed from HorizontalDashArray, so it can be null while HorizontalDashArray is
        /// set, or the other way round.
        /// </summary>
        double[] _actualHorizontalDashArray;
        
        [ClientName("actualHorizontalDashArray")]
        public double[] ActualHorizontalDashArray
        {
            get
            {
                return this._actualHorizontalDashArray;
            }
            set
            {
                this._actualHorizontalDashArray = value;
                this.MarkDirty("ActualHorizontalDashArray");
            }
        }
        
        /// <summary>
        /// Works like HorizontalDashArray for the vertical part, with the same rule that in-place
        /// edits are not reported.
        /// </summary>
        double[] _verticalDashArray;
        
        [ClientName("verticalDashArray")]
        public double[] VerticalDashArray
        {
            get
            {
                return this._verticalDashArray;
            }
            set
            {
                this._verticalDashArray = value;
                this.MarkDirty("VerticalDashArray");
            }
        }
        
        /// <summary>
        /// Its own stored field, independent of VerticalDashArray.
        /// </summary>
        double[] _actualVerticalDashArray;
        
        [ClientName("actualVerticalDashArray")]
        public double[] ActualVerticalDashArray
        {
            get
            {
                return this._actualVerticalDashArray;
            }
            set
            {
                this._actualVerticalDashArray = value;
                this.MarkDirty("ActualVerticalDashArray");
            }
        }
        
        /// <summary>
        /// Defaults to false, and is stored and reported like the other flags.
        /// </summary>
        bool _shouldRenderAsOverlay;
        
        [ClientName("shouldRenderAsOverlay")]
        public bool ShouldRenderAsOverlay
        {
            get
            {
                return this._shouldRenderAsOverlay;
            }
            set
            {
                this._shouldRenderAsOverlay = value;
                this.MarkDirty("ShouldRenderAsOverlay");
            }
        }
    }
}
