namespace Infragistics.Controls.Charts;

/// <summary>
/// Values follow declaration order from zero; Mode2 is documented as for financials only.
/// </summary>
internal enum CategoryMode
{
    //
    // Summary:
    //     Causes each point/column to be positioned with the left at the ordinal position.
    Mode0,
    //
    // Summary:
    //     Causes each point/column to be positioned in the middle at the ordinal position.
    Mode1,
    //
    // Summary:
    //     Mode suitable for financials only.
    Mode2
}
