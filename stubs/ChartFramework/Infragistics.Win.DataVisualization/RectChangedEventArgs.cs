// Stand-in for the chart engine's public RectChangedEventArgs wrapper: the old and new rectangle of a chart rectangle change, as System.Drawing rectangles.
using System;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{

    [EditorBrowsable(EditorBrowsableState.Never)]
    public class RectChangedEventArgs : EventArgs, IWidgetExternalObject
    {
        internal readonly Infragistics.Portable.RectChangedEventArgs _implementation;

        internal RectChangedEventArgs(Infragistics.Portable.RectChangedEventArgs impl)
        {
            this._implementation = impl;
            impl.ExternalObject = this;
        }

        object IWidgetExternalObject.InternalObject
        {
            get { return this._implementation; }
        }

        public Rectangle OldRect
        {
            get { return DVAPIConverters.ConvertRect(this._implementation.OldRect); }
        }

        public Rectangle NewRect
        {
            get { return DVAPIConverters.ConvertRect(this._implementation.NewRect); }
        }
    }

    public delegate void RectChangedEventHandler(object sender, RectChangedEventArgs e);
}
