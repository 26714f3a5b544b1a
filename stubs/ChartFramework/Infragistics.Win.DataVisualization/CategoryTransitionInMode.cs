// Stand-in for the chart engine's CategoryTransitionInMode enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum CategoryTransitionInMode
    {
        Auto,
        FromZero,
        SweepFromLeft,
        SweepFromRight,
        SweepFromTop,
        SweepFromBottom,
        SweepFromCenter,
        AccordionFromLeft,
        AccordionFromRight,
        AccordionFromTop,
        AccordionFromBottom,
        Expand,
        SweepFromCategoryAxisMinimum,
        SweepFromCategoryAxisMaximum,
        SweepFromValueAxisMinimum,
        SweepFromValueAxisMaximum,
        AccordionFromCategoryAxisMinimum,
        AccordionFromCategoryAxisMaximum,
        AccordionFromValueAxisMinimum,
        AccordionFromValueAxisMaximum
    }
}
