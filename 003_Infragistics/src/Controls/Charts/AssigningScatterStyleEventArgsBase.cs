/*
 * Abstract base for scatter style arguments that adds nothing to the series base.
 * AssigningScatterMarkerStyleEventArgs derives from it and supplies CreateExternalObject.
 */
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    [XamWidgetAttribute]
    [UwpWidgetAttribute]
    [SwiftWidgetAttribute]
    [DartWidgetAttribute]
    [JAVAWidgetAttribute]
    [WFWidgetAttribute]
    [JSDontObfuscateAttribute]
    internal abstract class AssigningScatterStyleEventArgsBase : AssigningSeriesStyleEventArgsBase
    {
        /// <summary>
        /// Protected, so instances come only from derived types.
        /// </summary>
        protected AssigningScatterStyleEventArgsBase()
        {
        }
    }
}
