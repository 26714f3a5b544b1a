/*
 * Describes, as an abstract type, a category series anchored to a value member. It holds the value
 * path, the legend label and unit, trend-line settings, marker collision avoidance and
 * consolidated-item hit testing as plain fields. Each setter stores the value and then calls
 * MarkDirty with the property's name, which matches its key in
 * AnchoredCategorySeriesDescriptionMetadata. Enumerated options and brushes are kept as strings,
 * and no setter checks the value it is given.
 */
using System;
using Infragistics.Win.DataVisualization;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public abstract class AnchoredCategorySeriesDescription : CategorySeriesDescription
    {
        public override string Type
        {
            get
            {
                // Because this class is abstract, its metadata Register maps this name only to the
                // dictionary and gives it no constructor.
                return "AnchoredCategorySeries";
            }
        }
        
        /// <summary>
        /// Null until set, and the setter stores null like any other string, as do the other string
        /// fields here.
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
        /// Expected to hold one of the names listed under TrendLineType@names in the metadata, such
        /// as "LinearFit". The setter accepts any string as given.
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
        /// The setter keeps the caller's array reference without copying it. Changing elements in
        /// place later does not call MarkDirty, so assign a new array to have the change reported.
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
        /// A plain int with no range check, so zero or negative periods are stored exactly as
        /// given.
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
        /// The metadata lists "None" and "Omit" as the allowed names for this string.
        /// </summary>
        string _markerCollisionAvoidance;
        
        [ClientName("markerCollisionAvoidance")]
        public string MarkerCollisionAvoidance
        {
            get
            {
                return this._markerCollisionAvoidance;
            }
            set
            {
                this._markerCollisionAvoidance = value;
                this.MarkDirty("MarkerCollisionAvoidance");
            }
        }
        
        /// <summary>
        /// The metadata lists "Basic" and "NearestY" as the allowed names for this string.
        /// </summary>
        string _consolidatedItemHitTestBehavior;
        
        [ClientName("consolidatedItemHitTestBehavior")]
        public string ConsolidatedItemHitTestBehavior
        {
            get
            {
                return this._consolidatedItemHitTestBehavior;
            }
            set
            {
                this._consolidatedItemHitTestBehavior = value;
                this.MarkDirty("ConsolidatedItemHitTestBehavior");
            }
        }
    }
}
