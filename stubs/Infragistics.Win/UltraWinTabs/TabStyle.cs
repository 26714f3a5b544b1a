// Stand-in for the Infragistics.Win.UltraWinTabs namespace (shared tab types); a form imports it, and nothing in it is called.
namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle
    {
        Default = 0,
        Flat = 1,
        PropertyPage = 2
    }
}
