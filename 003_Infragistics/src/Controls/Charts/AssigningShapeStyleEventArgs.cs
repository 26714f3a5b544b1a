/*
 * Event arguments for assigning a shape series style. They derive from the shared shape base
 * rather than AssigningShapeStyleEventArgsBase, so handlers get the stroke and radius settings.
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
    internal class AssigningShapeStyleEventArgs : AssigningSeriesShapeStyleEventArgsBase
    {
        /// <summary>
        /// Builds the Win.DataVisualization counterpart around this instance for base-class
        /// ExternalObject reads.
        /// </summary>
        internal override Infragistics.Win.DataVisualization.AssigningSeriesStyleEventArgsBase CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.AssigningShapeStyleEventArgs(this);
        }

        public AssigningShapeStyleEventArgs()
        {
        }
     }
}
