/*
 * Builds the shared metadata dictionary for the abstract anchored category series and registers it
 * by name only. FillMetadata first copies the category series entries. It then adds one entry per
 * description property, mapping the name to a type string such as "Number:int" or
 * "ExportedType:string:TrendLineType". Each enumerated property also gets a companion key ending
 * in "@names", whose value lists the allowed names separated by semicolons.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Infragistics.Win.DataVisualization;
using Infragistics.Win;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class AnchoredCategorySeriesDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;
            else
                context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
             // Base entries are written first, so any key added below with the same name replaces
             // the base entry instead of being replaced by it.
             CategorySeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["ValueMemberPath"] = "String";
            metadata["ValueMemberAsLegendLabel"] = "String";
            metadata["ValueMemberAsLegendUnit"] = "String";
            metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
            metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
            metadata["TrendLineBrush"] = "Brush";
            metadata["ActualTrendLineBrush"] = "Brush";
            metadata["TrendLineThickness"] = "Number:double";
            metadata["TrendLineDashArray"] = "DoubleCollection:double";
            metadata["TrendLinePeriod"] = "Number:int";
            metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CategorySeriesMarkerCollisionAvoidance";
            metadata["MarkerCollisionAvoidance@names"] = "None;Omit";
            metadata["ConsolidatedItemHitTestBehavior"] = "ExportedType:string:ConsolidatedItemHitTestBehavior";
            metadata["ConsolidatedItemHitTestBehavior@names"] = "Basic;NearestY";


        }

        public static void Register(TypeDescriptionContext context)
        {
            // No description constructor is registered, because AnchoredCategorySeriesDescription
            // is abstract and cannot be created; only the metadata goes to the context.
            EnsureMetadata(context);

            
            context.Register("AnchoredCategorySeries", AnchoredCategorySeriesDescriptionMetadata._metadata);
        }

    }
}
