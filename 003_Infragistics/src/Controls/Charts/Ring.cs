/*
 * Holds the layout of one ring (index, inner extent, size, center, breadth and radius percentage)
 * and the ArcItems it shows, and owns the RingControl made in its constructor. Setting RingSeries
 * registers that control with the series view and gives the series to the control's view.
 * PrepareArcs then pushes the ring size and ArcItems into the control, and RenderArcs offsets the
 * control from the series location and renders it. The Notify methods forward item changes to the
 * control.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	[TSWidget]
	internal class Ring
	{
		[Weak]
		private RingSeriesBase _ringSeries;

		public Ring()
		{
			Center = new Infragistics.Portable.Point( 0, 0 );
			ControlSize = new Infragistics.Portable.Size( 0, 0 );
			// The control gets this ring through its Ring setter, which runs before RingSeries is
			// set, so the control's view first receives a null series.
			RingControl = new RingControl( ) { Ring = this};
			ArcItems = new List<ArcItem>();
			// ClearContent starts true, so removing this ring from a RingCollection tears down its
			// arcs.
			ClearContent = true;
		}
		public int Index
		{
			get;
			internal set;
		}

		public double InnerExtend
		{
			get;
			internal set;
		}

		public Infragistics.Portable.Size ControlSize
		{
			get;
			internal set;
		}

		public Infragistics.Portable.Point Center
		{
			get;
			internal set;
		}

		[Weak]
		[TSSuppressWidgetMember]
		[DontObfuscate]
		public RingControl RingControl
		{
			get;
			internal set;
		}

		[Weak]
		public RingSeriesBase RingSeries
		{
			get
			{
				return _ringSeries;
			}
			// The value must not be null, because its View is used at once to register this ring's
			// control.
			internal set
			{
				_ringSeries = value;
				_ringSeries.View.AddRing(RingControl);
				if (this.RingControl != null)
					this.RingControl.View.OnSeriesProvided(value);
			}
		}
		public double RingBreadth
		{
			get;
			internal set;
		}

		[TSSuppressWidgetMember]
		public List<ArcItem> ArcItems
		{
			get;
			internal set;
		}

		[Weak]
		internal XamDoughnutChart Owner
		{
			get;
			set;
		}

		internal bool ClearContent
		{
			get;
			set;
		}

		internal double RadiusPercentage
		{
			get;
			set;
		}
		/// <summary>
		/// The offset is the ring center minus the series location: center (200,150) and location
		/// (20,10) give (180,140). Returns false when there is no control or its view is not ready.
		/// </summary>
		public bool RenderArcs()
		{
			if (this.RingControl != null && this.RingControl.View.IsReady())
			{
				double deltaX = Center.X - this.RingSeries.Location.X;
				double deltaY = Center.Y - this.RingSeries.Location.Y;
				this.RingControl.View.PositionRingControl(deltaX, deltaY);
				return this.RingControl.RenderControl();
			}
			return false;
		}

		/// <summary>
		/// RingSeries must be set first, since it is dereferenced here. Handing ArcItems to the
		/// control is what lets RenderControl do any work, so this runs before RenderArcs.
		/// </summary>
		public void PrepareArcs()
		{
			if (this.RingControl != null)
			{
				this.RingControl.Width = this.ControlSize.Width;
				this.RingControl.Height = this.ControlSize.Height;
				this.RingSeries.View.AddRing(this.RingControl);
				this.RingControl.ItemsSource = ArcItems;
			}
		}

		/// <summary>
		/// Forwards the change to the control, which passes it to each active arc; the control must
		/// still exist at this point.
		/// </summary>
		internal void NotifyInsertItem(object source_, int index, object newItem)
		{
			this.RingControl.NotifyInsertItem(source_, index, newItem);
		}

		internal void NotifyClearItems(object source_)
		{
			this.RingControl.NotifyClearItems(source_);
		}

		internal void NotifyRemoveItem(object source_, int index, object oldItem)
		{
			this.RingControl.NotifyRemoveItem(source_, index, oldItem);
		}

		internal void NotifySetItem(object source_, int index, object oldItem, object newItem)
		{
			this.RingControl.NotifySetItem(source_, index, oldItem, newItem);
		}
	}
}
