// Stand-in for the chart engine's public Series wrapper: the base of the Windows Forms chart series, a thin layer over an engine series.
using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    public abstract class Series : IWidgetExternalObject
    {
        internal Infragistics.Controls.Charts.Series _implementation;

        internal Series(Infragistics.Controls.Charts.Series impl)
        {
            this._implementation = impl;
            impl.ExternalObject = this;
        }

        internal Infragistics.Controls.Charts.Series Implementation
        {
            get { return this._implementation; }
        }

        object IWidgetExternalObject.InternalObject
        {
            get { return this._implementation; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid Id
        {
            get { return this._implementation.Id; }
            set { this._implementation.Id = value; }
        }


        private BoundListManager _boundListManager;

        internal BoundListManager BoundListManager
        {
            get
            {
                if (this._boundListManager == null)
                {
                    this._boundListManager = new BoundListManager(new SeriesBoundListOwner(this));
                }

                return this._boundListManager;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SeriesViewer SeriesViewer
        {
            get
            {
                if (this._implementation.SeriesViewer == null)
                {
                    return null;
                }

                return WidgetUtilities.ToExternalObject(this._implementation.SeriesViewer) as SeriesViewer;
            }
        }

        public object Title
        {
            get { return this._implementation.Title; }
            set { this._implementation.Title = value; }
        }

        [Browsable(false)]
        public bool IsStacked
        {
            get { return this._implementation.IsStacked; }
        }

        public bool ShowDefaultTooltip
        {
            get { return this._implementation.ShowDefaultTooltip; }
            set { this._implementation.ShowDefaultTooltip = value; }
        }

        internal virtual void OnEndInit()
        {
        }

        internal static Axis AxisFromId(AxesCollection axes, Guid id, Axis current)
        {
            if (axes != null && id != Guid.Empty)
            {
                foreach (Axis axis in axes)
                {
                    if (axis != null && axis.Id == id)
                    {
                        return axis;
                    }
                }
            }

            return current;
        }

        internal static Series SeriesFromId(SeriesCollection seriesCollection, Guid id)
        {
            if (seriesCollection != null && id != Guid.Empty)
            {
                foreach (Series series in seriesCollection)
                {
                    if (series != null && series.Id == id)
                    {
                        return series;
                    }
                }
            }

            return null;
        }

        public virtual void Reset()
        {
        }

        internal virtual void SetAxisProperty(string propName, Axis result, bool setId = true)
        {
        }

        internal virtual void FixupAxisReferences(AxesCollection axes)
        {
        }

        internal virtual void SetSeriesProperty(string propName, Series result, bool setId = true)
        {
        }

        internal virtual void FixupSeriesReferences(SeriesCollection seriesCollection)
        {
        }
    }
}
