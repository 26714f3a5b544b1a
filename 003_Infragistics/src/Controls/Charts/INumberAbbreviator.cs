/*
 * Abbreviates a number, given the label callback used to format items.
 */
namespace Infragistics.Controls.Charts
{
    internal interface INumberAbbreviator
    {
        string Abbreviate(double num, GetLabelForItemHandler getLabelForItem);
    }
}
