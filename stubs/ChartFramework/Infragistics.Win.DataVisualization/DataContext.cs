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

        public Brush ItemBrush
        {
            get { return Brush.FromBrush(this._implementation.ItemBrush); }
            set { this._implementation.ItemBrush = Brush.ToBrush(value); }
        }

        public Brush ActualItemBrush
        {
            get { return Brush.FromBrush(this._implementation.ActualItemBrush); }
        }

        public Brush Outline
        {
            get { return Brush.FromBrush(this._implementation.Outline); }
            set { this._implementation.Outline = Brush.ToBrush(value); }
        }

        public string ItemLabel
        {
            get { return this._implementation.ItemLabel; }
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
