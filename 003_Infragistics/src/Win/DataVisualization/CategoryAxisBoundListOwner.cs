/*
 * Adapts a category axis so a bound list manager can check its state and feed it data. Readiness
 * and design mode come from the axis's SeriesViewer. A missing viewer counts as neither ready nor
 * in design mode. PopulateBoundItems sets the manager's DataList as the axis implementation's
 * ItemsSource. ListChanged passes that same list to the viewer implementation's NotifyClearItems.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics;
using Infragistics.Collections;

namespace Infragistics.Win.DataVisualization
{
    internal class CategoryAxisBoundListOwner : IBoundListOwner
    {
        private CategoryAxisBase categoryAxis;

        public CategoryAxisBoundListOwner(CategoryAxisBase categoryAxisBase)
        {
            this.categoryAxis = categoryAxisBase;
        }

        internal bool IsReady
        {
            get
            {
                // The null check comes first, so the initializing flag is read only once a viewer
                // exists; a viewer still initializing also reports not ready.
                return this.categoryAxis.SeriesViewer != null && !this.categoryAxis.SeriesViewer.IsInitializing;
            }
        }

        #region IBoundListOwner Members

        System.Windows.Forms.Control IBoundListOwner.Control
        {
            get { return this.categoryAxis.SeriesViewer; }
        }

        bool IBoundListOwner.IsReady { get { return this.IsReady; } }

        bool IBoundListOwner.IsDesignMode
        {
            get
            {
                return this.categoryAxis.SeriesViewer != null && this.categoryAxis.SeriesViewer.IsDesignMode;
            }
        }

        void IBoundListOwner.ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            IList newItems = this.categoryAxis.BoundListManager.DataList;
            int count = newItems.Count;

            // Dereferences SeriesViewer without a null check, so a viewer must already be attached
            // when a list change arrives.
            this.categoryAxis.SeriesViewer.Implementation.NotifyClearItems(newItems);
        }

        void IBoundListOwner.PopulateBoundItems()
        {
            // Assigns the whole list as the items source each time rather than copying items, so
            // later data reads come from the manager's current DataList.
            this.categoryAxis.Implementation.ItemsSource = this.categoryAxis.BoundListManager.DataList;
        }

        #endregion
    }
}
