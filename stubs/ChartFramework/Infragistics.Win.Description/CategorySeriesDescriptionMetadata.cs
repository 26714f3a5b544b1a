// Stand-in for the chart engine's CategorySeriesDescriptionMetadata: the property metadata of category series descriptions.
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class CategorySeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (!context.HasMetadata(_metadata))
            {
                context.MarkSeen(_metadata);
            }
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["IsCustomCategoryStyleAllowed"] = "Boolean";
            metadata["IsCustomCategoryMarkerStyleAllowed"] = "Boolean";
            metadata["UseHighMarkerFidelity"] = "Boolean";
            metadata["IsTransitionInEnabled"] = "Boolean";
            metadata["TransitionInMode"] = "ExportedType:string:CategoryTransitionInMode";
            metadata["TransitionInMode@names"] = "Auto;FromZero;SweepFromLeft;SweepFromRight;SweepFromTop;SweepFromBottom;SweepFromCenter;AccordionFromLeft;AccordionFromRight;AccordionFromTop;AccordionFromBottom;Expand;SweepFromCategoryAxisMinimum;SweepFromCategoryAxisMaximum;SweepFromValueAxisMinimum;SweepFromValueAxisMaximum;AccordionFromCategoryAxisMinimum;AccordionFromCategoryAxisMaximum;AccordionFromValueAxisMinimum;AccordionFromValueAxisMaximum";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("CategorySeries", _metadata);
        }
    }
}
