/*
 * Builds and registers the metadata for the abstract anchored radial series. EnsureMetadata fills
 * one static dictionary on first use, first with the radial base entries and then with the
 * value-member and trend-line entries. It then marks the dictionary seen on the context unless the
 * context already has it. Register passes that dictionary under "AnchoredRadialSeries" with no
 * constructor, since the description class is abstract.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Infragistics.Win.DataVisualization;
using Infragistics.Win;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class AnchoredRadialSeriesDescriptionMetadata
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
             RadialBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["ValueMemberPath"] = "String";
            metadata["ValueMemberAsLegendLabel"] = "String";
            metadata["ValueMemberAsLegendUnit"] = "String";
            metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
            // This companion key lists the allowed TrendLineType names, separated by semicolons,
            // matching the list used for the anchored category series.
            metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
            metadata["TrendLineBrush"] = "Brush";
            metadata["ActualTrendLineBrush"] = "Brush";
            metadata["TrendLineThickness"] = "Number:double";
            metadata["TrendLineDashArray"] = "DoubleCollection:double";
            metadata["TrendLinePeriod"] = "Number:int";
            metadata["TrendLineZIndex"] = "Number:int";


        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            
            context.Register("AnchoredRadialSeries", AnchoredRadialSeriesDescriptionMetadata._metadata);
        }

    }
}
