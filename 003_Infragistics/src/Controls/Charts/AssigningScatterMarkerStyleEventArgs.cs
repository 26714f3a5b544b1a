/*
 * Event arguments for assigning a scatter marker's style. They add no members to the scatter base
 * and only supply the matching Win.DataVisualization wrapper, built around this instance, through
 * CreateExternalObject.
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
    [JSDontObfuscateAttribute]
    internal class AssigningScatterMarkerStyleEventArgs : AssigningScatterStyleEventArgsBase
    {
        /// <summary>
        /// Called by the inherited IWidgetInternalObject.ExternalObject getter when no wrapper has
        /// been assigned to the ExternalObject field.
        /// </summary>
        internal override Infragistics.Win.DataVisualization.AssigningSeriesStyleEventArgsBase CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.AssigningScatterMarkerStyleEventArgs(this);
        }

        public AssigningScatterMarkerStyleEventArgs()
        {
        }
     }
}
