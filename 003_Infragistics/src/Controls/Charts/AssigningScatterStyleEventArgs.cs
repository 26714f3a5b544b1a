/*
 * Event arguments for assigning a scatter series style. Unlike the scatter marker arguments, they
 * derive from the shared shape base, so a handler also gets the stroke thickness, dash and corner
 * radius settings.
 */
using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    [XamWidgetAttribute]
    [JAVAWidgetAttribute]
    [UwpWidgetAttribute]
    [SwiftWidgetAttribute]
    [DartWidgetAttribute]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JSDontObfuscateAttribute]
    internal class AssigningScatterStyleEventArgs : AssigningSeriesShapeStyleEventArgsBase
    {
        /// <summary>
        /// Wraps this instance in its Win.DataVisualization counterpart, which base-class
        /// ExternalObject reads return while no wrapper has been assigned.
        /// </summary>
        internal override Infragistics.Win.DataVisualization.AssigningSeriesStyleEventArgsBase CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.AssigningScatterStyleEventArgs(this);
        }

        public AssigningScatterStyleEventArgs()
        {
        }
     }
}
