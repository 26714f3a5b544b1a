/*
 * Event arguments for assigning a shape marker's style. They add no members to the shape base and
 * only supply the matching Win.DataVisualization wrapper, built around this instance.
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
    internal class AssigningShapeMarkerStyleEventArgs : AssigningShapeStyleEventArgsBase
    {
        /// <summary>
        /// Used by the inherited ExternalObject getter when no wrapper has been assigned to the
        /// field.
        /// </summary>
        internal override Infragistics.Win.DataVisualization.AssigningSeriesStyleEventArgsBase CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.AssigningShapeMarkerStyleEventArgs(this);
        }

        public AssigningShapeMarkerStyleEventArgs()
        {
        }
     }
}
