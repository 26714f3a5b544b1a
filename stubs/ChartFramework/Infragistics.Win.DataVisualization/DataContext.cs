// Stand-in for the chart engine's public DataContext wrapper: the data context of a drawn item.
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    public class DataContext : IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Charts.DataContext _implementation;

        public DataContext()
            : this(new Infragistics.Controls.Charts.DataContext())
        {
        }

        internal DataContext(Infragistics.Controls.Charts.DataContext impl)
        {
            this._implementation = impl;
            this._implementation.ExternalObject = this;
        }

        internal Infragistics.Controls.Charts.DataContext Implementation
        {
            get { return this._implementation; }
        }

        object IWidgetExternalObject.InternalObject
        {
            get { return this._implementation; }
        }

        public object Item
        {
            get { return this._implementation.Item; }
            set { this._implementation.Item = value; }
        }

        public Series Series
        {
            get { return (Series)WidgetUtilities.ToExternalObject(this._implementation.Series); }
        }

        // The brushes are the engine's own, as the marker templates draw with them directly.
        public Infragistics.Portable.Graphics.Media.Brush ItemBrush
        {
            get { return this._implementation.ItemBrush; }
            set { this._implementation.ItemBrush = value; }
        }

        public Infragistics.Portable.Graphics.Media.Brush ActualItemBrush
        {
            get { return this._implementation.ActualItemBrush; }
        }

        public Infragistics.Portable.Graphics.Media.Brush Outline
        {
            get { return this._implementation.Outline; }
            set { this._implementation.Outline = value; }
        }

        public string ItemLabel
        {
            get { return this._implementation.ItemLabel; }
            set { this._implementation.ItemLabel = value; }
        }

        public double Thickness
        {
            get { return this._implementation.Thickness; }
        }

        public virtual void Reset()
        {
            this._implementation.Reset();
        }
    }
}
