/*
 * Declares a hook that types call to refresh their size-scale globals.
 */
namespace Infragistics.Controls.Charts
{
    internal interface ISupportsSizeScale
    {
        void UpdateSizeScaleGlobals();
    }
}
