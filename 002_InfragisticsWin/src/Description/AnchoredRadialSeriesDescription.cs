/*
 * Describes, as an abstract type, a radial series anchored to a value member. It holds the value
 * path, the legend label and unit, and trend-line settings, including a trend-line z-index. Each
 * setter stores the value and then calls MarkDirty with the property's name, which is also its key
 * in AnchoredRadialSeriesDescriptionMetadata. Values are kept exactly as set: strings for the
 * trend-line type and brushes, and numbers with no range checks.
 */
using System;
using Infragistics.Win.DataVisualization;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public abstract class AnchoredRadialSeriesDescription : RadialBaseDescription
    {
        public override string Type
        {
            get
            {
                // AnchoredRadialSeriesDescriptionMetadata registers this name with metadata only.
                // No constructor is mapped to it, because the class is abstract.
                return "AnchoredRadialSeries";
            }
        }
        
        /// <summary>
        /// Null by default, as with every string field here, and any string, null included, is
        /// stored unchanged.
        /// </summary>
        string _valueMemberPath;
        
        [ClientName("valueMemberPath")]
        public string ValueMemberPath
        {
            get
            {
                return this._valueMemberPath;
            }
            set
            {
                this._valueMemberPath = value;
                this.MarkDirty("ValueMemberPath");
            }
        }
        
        string _valueMemberAsLegendLabel;
        
        [ClientName("valueMemberAsLegendLabel")]
        public string ValueMemberAsLegendLabel
        {
            get
            {
                return this._valueMemberAsLegendLabel;
            }
            set
            {
                this._valueMemberAsLegendLabel = value;
                this.MarkDirty("ValueMemberAsLegendLabel");
            }
        }
        
        string _valueMemberAsLegendUnit;
        
        [ClientName("valueMemberAsLegendUnit")]
        public string ValueMemberAsLegendUnit
        {
            get
            {
                return this._valueMemberAsLegendUnit;
            }
            set
            {
                this._valueMemberAsLegendUnit = value;
                this.MarkDirty("ValueMemberAsLegendUnit");
            }
        }
        
        /// <summary>
        /// Expected to be one of the names in the TrendLineType@names metadata entry, such as
        /// "CubicFit", but the setter itself does not check this.
        /// </summary>
        string _trendLineType;
        
        [ClientName("trendLineType")]
        public string TrendLineType
        {
            get
            {
                return this._trendLineType;
            }
            set
            {
                this._trendLineType = value;
                this.MarkDirty("TrendLineType");
            }
        }
        
        string _trendLineBrush;
        
        [ClientName("trendLineBrush")]
        public string TrendLineBrush
        {
            get
            {
                return this._trendLineBrush;
            }
            set
            {
                this._trendLineBrush = value;
                this.MarkDirty("TrendLineBrush");
            }
        }
        
        string _actualTrendLineBrush;
        
        [ClientName("actualTrendLineBrush")]
        public string ActualTrendLineBrush
        {
            get
            {
                return this._actualTrendLineBrush;
            }
            set
            {
                this._actualTrendLineBrush = value;
                this.MarkDirty("ActualTrendLineBrush");
            }
        }
        
        double _trendLineThickness;
        
        [ClientName("trendLineThickness")]
        public double TrendLineThickness
        {
            get
            {
                return this._trendLineThickness;
            }
            set
            {
                this._trendLineThickness = value;
                this.MarkDirty("TrendLineThickness");
            }
        }
        
        /// <summary>
        /// Only the array reference is stored. Editing its elements afterwards never reaches
        /// MarkDirty, so a new array must be assigned for the change to be reported.
        /// </summary>
        double[] _trendLineDashArray;
        
        [ClientName("trendLineDashArray")]
        public double[] TrendLineDashArray
        {
            get
            {
                return this._trendLineDashArray;
            }
            set
            {
                this._trendLineDashArray = value;
                this.MarkDirty("TrendLineDashArray");
            }
        }
        
        /// <summary>
        /// Stored with no range check, so a zero or negative period is kept as given.
        /// </summary>
        int _trendLinePeriod;
        
        [ClientName("trendLinePeriod")]
        public int TrendLinePeriod
        {
            get
            {
                return this._trendLinePeriod;
            }
            set
            {
                this._trendLinePeriod = value;
                this.MarkDirty("TrendLinePeriod");
            }
        }
        
        /// <summary>
        /// Its metadata type is "Number:int", and unlike the other properties here it has no
        /// counterpart in the anchored category series description.
        /// </summary>
        int _trendLineZIndex;
        
        [ClientName("trendLineZIndex")]
        public int TrendLineZIndex
        {
            get
            {
                return this._trendLineZIndex;
            }
            set
            {
                this._trendLineZIndex = value;
                this.MarkDirty("TrendLineZIndex");
            }
        }
    }
}
