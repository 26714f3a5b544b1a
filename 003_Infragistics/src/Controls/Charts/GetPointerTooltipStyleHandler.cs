/*
 * Parameterless delegate type through which a pointer tooltip style is obtained on demand.
 */
namespace Infragistics.Controls.Charts
{
    internal delegate PointerTooltipStyle GetPointerTooltipStyleHandler();
}
