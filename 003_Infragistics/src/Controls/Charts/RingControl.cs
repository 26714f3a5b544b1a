/*
 * Renders a ring's ArcItems by pairing each item with an Arc from a pool whose Create, Activate,
 * Disactivate and Destroy callbacks come from the view. RenderControl copies the ring's inner
 * extent, size and radius percentage, and each item's angles, data and brushes, onto its arc; it
 * then positions the arc and trims the pool to the item count. Ring must be set, ItemsSource
 * provided and the view ready before rendering does anything. Item-change notices go to every
 * active arc, and property changes are reported through two events.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal class RingControl : Portable.Components.UI.Control, INotifyPropertyChanged
	{
        #region Constructors
        /// <summary>
        /// CreateView and OnViewCreated are virtual and run during construction, so an override
        /// runs before a subclass constructor body has set its own fields.
        /// </summary>
        public RingControl()
		{
			DefaultStyleKey = typeof( RingControl );
            View = CreateView();
            OnViewCreated(View);
            this.View.OnInit();
            // The pool callbacks are bound to the View present now; if View is replaced later, the
            // pool keeps calling into this first view.
            this.Arcs = new Infragistics.Portable.Pool<Arc>()
            {
                Create = View.ArcCreate,
                Activate = View.ArcActivate,
                Disactivate = View.ArcDisactivate,
                Destroy = View.ArcDestroy
            };
        }
        #endregion Constructors

        #region Properties

        #region Public
        /// <summary>
        /// Reads through Ring, so it throws when Ring is null.
        /// </summary>
        internal RingSeriesBase Series
        {
            get
            {
                return this.Ring.RingSeries;
            }
        }
        #endregion Public

        #region Internal

        #region Properties

        internal RingControlView View
        {
            get;
            set;
        }

        private Ring _ring;
        internal Ring Ring
        {
            get
            {
                return _ring;
            }
            // The view is told the series each time Ring is assigned. Clearing Ring passes null,
            // and a ring whose series is not set yet also passes null.
            set
            {
                _ring = value;
                if (_ring == null)
                {
                    this.View.OnSeriesProvided(null);
                    return;
                }
                this.View.OnSeriesProvided(_ring.RingSeries);
            }
        }

        internal List<ArcItem> ItemsSource
        {
            get;
            set;
        }
        #endregion Properties


        #region Events

        #endregion Events

        #endregion Internal

        #endregion Properties

        #region Events

        #region Public
        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyUpdatedEventHandler PropertyUpdated;
        #endregion Public

        #region Internal

        #endregion Internal

        #endregion Events

        #region Methods

        #region Public
        #endregion Public

        #region Internal
        [DontObfuscate]
		internal Infragistics.Portable.Pool<Arc> Arcs;
        /// <summary>
        /// Virtual factory that lets a subclass supply another view.
        /// </summary>
        internal virtual RingControlView CreateView()
        {
            return new RingControlView(this);
        }
        internal virtual void OnViewCreated(RingControlView view)
        {
            // no default implementation
        }

        private const string RootCanvasName = "RootCanvas";
        public Portable.Components.UI.Controls.Canvas RootCanvas { get; private set; }
        #endregion Internal

        #region Protected
        /// <summary>
        /// Raises both events: PropertyChanged with only the name, and PropertyUpdated with the
        /// name plus the old and new values.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            if (this.PropertyUpdated != null)
                this.PropertyUpdated(this,new PropertyUpdatedEventArgs(propertyName,oldValue,newValue));
        }
        /// <summary>
        /// Re-renders on a size update; the result of RenderControl is discarded.
        /// </summary>
        protected internal virtual void OnSizeUpdated()
        {            
            this.RenderControl();
        }
        #endregion Protected

        #region Internal
		/// <summary>
		/// Returns false when there are no items or the view is not ready. Otherwise it returns
		/// true only when at least one arc was resized.
		/// </summary>
		internal bool RenderControl()
        {
            if (ItemsSource == null)
                return false;

            #region New Code
            if (!View.IsReady())
                return false;

            int i = 0;
            bool bUpdated = false;
            foreach (ArcItem item in ItemsSource)
            {
                // Arc i of the pool is paired with the i-th item, so arcs follow ItemsSource
                // order.
                Arc current_arc = Arcs[i];
                current_arc.ArcItem = item;

                // Each property is assigned only when it differs, so unchanged values are not
                // written again.
                if (current_arc.InnerExtent != this.Ring.InnerExtend)
                {
                    current_arc.InnerExtent = this.Ring.InnerExtend;
                }
                if (current_arc.Width != this.Ring.ControlSize.Width ||
                    current_arc.Height != this.Ring.ControlSize.Height)
                {
                    // Size is applied only once the arc's view is ready. Until then the arc keeps
                    // its old size and does not set bUpdated, so a later render tries again.
                    if (current_arc.View.Ready())//Added Ready Condition to defer this call traveling up the VT
                    {
                        current_arc.Width = this.Ring.ControlSize.Width;
                        current_arc.Height = this.Ring.ControlSize.Height;
                        this.View.UpdateArcSize(current_arc);
                        bUpdated = true;
                    }
                }
                if (current_arc.StartAngle != item.StartAngle)
                {
                    current_arc.StartAngle = item.StartAngle;
                }
                if (current_arc.EndAngle != item.EndAngle)
                {
                    current_arc.EndAngle = item.EndAngle;
                }
                if (current_arc.ItemsSource != item.ItemSource)
                {
                    current_arc.ItemsSource = item.ItemSource;
                }
                if (current_arc.Brushes != item.Brushes)
                {
                    current_arc.Brushes = item.Brushes;
                }
                // A radius change re-renders slices and labels at once; the other changes above do
                // not trigger that here.
                if (current_arc.RadiusPercentage != this.Ring.RadiusPercentage)
                {
                    current_arc.RadiusPercentage = this.Ring.RadiusPercentage;
                    current_arc.RenderSlices();
                    current_arc.RenderLabels();
                }
                #region POSITIONING THE ARC WITH ZERO OFFSET WITH RESPECT TO THE CANVAS
                this.View.PositionArc(current_arc, 0, 0);
                #endregion POSITIONING THE ARC WITH ZERO OFFSET WITH RESPECT TO THE CANVAS

                ++i;
            }
            // The pool count is set to the number of items handled; for example, 3 items after 5
            // arcs gives Count 3.
            this.Arcs.Count = i;
            #endregion New Code
            return bUpdated;
        }
        internal void ProvideContainer(object container)
        {
            View.ProvideContainer(container);
        }
        internal void OnContainerResized()
        {
            View.OnContainerResized();
        }
        internal Infragistics.Portable.ComponentContainer GetContainer()
        {
            return View.GetContainer();
        }
        /// <summary>
        /// Forwards the change to each of the first Arcs.Count arcs in the pool.
        /// </summary>
        internal void NotifyInsertItem(object source_, int index, object newItem)
        {
            for (int i = 0; i < this.Arcs.Count; i++)
            {
                this.Arcs[i].NotifyInsertItem(source_, index, newItem);
            }
        }

        internal void NotifyClearItems(object source_)
        {
            for (int i = 0; i < this.Arcs.Count; i++)
            {
                this.Arcs[i].NotifyClearItems(source_);
            }
        }

        internal void NotifyRemoveItem(object source_, int index, object oldItem)
        {
            for (int i = 0; i < this.Arcs.Count; i++)
            {
                this.Arcs[i].NotifyRemoveItem(source_, index, oldItem);
            }
        }

        internal void NotifySetItem(object source_, int index, object oldItem, object newItem)
        {
            for (int i = 0; i < this.Arcs.Count; i++)
            {
                this.Arcs[i].NotifySetItem(source_, index, oldItem, newItem);
            }
        }

        #endregion Internal

        #endregion Methods
    }
}
