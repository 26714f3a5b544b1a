/*
 * Exposes the chart engine's scaler parameters, series collection and stacked-fragment collection
 * as WinForms types that stay in step with their engine counterparts. ScalerParams and
 * SeriesCollection each wrap one engine object. Each sets that object's ExternalObject back to
 * itself, forwards property access to it and reports it through
 * IWidgetExternalObject.InternalObject. SeriesCollection adapts the engine list through an adapter
 * that converts items in both directions. StackedSeriesCollection mirrors each insert, remove,
 * replace, move and clear into its target's Series list by index. Both collections relay the
 * engine's CollectionResetting event and stay subscribed to the engine only while at least one
 * handler is attached.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization.Design;
namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// All constructors fill both _implementation and Inner with the same object. The rectangle
	/// properties go through Inner and the others through Implementation.
	/// </summary>
	public class ScalerParams : IWidgetExternalObject
	{
		internal readonly Infragistics.Controls.Charts.ScalerParams _implementation;
		internal ScalerParams(Infragistics.Controls.Charts.ScalerParams impl)
		{
			this._implementation = impl;
			this.Inner = impl;
			// The back-link lets engine code that holds only the engine object find this wrapper
			// again.
			this._implementation.ExternalObject = this;
		}

		internal Infragistics.Controls.Charts.ScalerParams Inner { get; set; }

		public ScalerParams(RectangleF window, RectangleF viewport, bool inverted)
			: this(new Infragistics.Controls.Charts.ScalerParams(window, viewport, inverted))
		{
		}



		#region WindowRect
		[TypeConverter(typeof(Design.RectangleConverter))]
		public RectangleF WindowRect
		{
			get
			{
				return Inner.WindowRect;
			}
			set
			{
				Inner.WindowRect = value;
			}
		}
		#endregion

		#region ViewportRect
		[TypeConverter(typeof(Design.RectangleConverter))]
		public RectangleF ViewportRect
		{
			get
			{
				return Inner.ViewportRect;
			}
			set
			{
				Inner.ViewportRect = value;
			}
		}
		#endregion

		#region EffectiveViewportRect
		[TypeConverter(typeof(Design.RectangleConverter))]
		public RectangleF EffectiveViewportRect
		{
			get
			{
				return Inner.EffectiveViewportRect;
			}
			set
			{
				Inner.EffectiveViewportRect = value;
			}
		}
		#endregion
		/// <summary>
		/// Rectangle arguments are converted and routed to the internal constructor, so these
		/// instances set both _implementation and Inner.
		/// </summary>
		public ScalerParams(Rectangle window, Rectangle viewport, bool inverted)
			: this(new Infragistics.Controls.Charts.ScalerParams(DVAPIConverters.ConvertRect(window), DVAPIConverters.ConvertRect(viewport), inverted))
		{
			
		}

		/// <summary>
		/// Adds an effective viewport, converted the same way as the other two rectangles.
		/// </summary>
		public ScalerParams(Rectangle window, Rectangle viewport, bool inverted, Rectangle effectiveViewport)
			: this(new Infragistics.Controls.Charts.ScalerParams(DVAPIConverters.ConvertRect(window), DVAPIConverters.ConvertRect(viewport), inverted, DVAPIConverters.ConvertRect(effectiveViewport)))
		{
			
		}

		internal Infragistics.Controls.Charts.ScalerParams Implementation { get { return _implementation; } }

		public bool IsInverted
		{
			get
			{
				return this.Implementation.IsInverted;
			}
			set
			{
				this.Implementation.IsInverted = value;
			}
		}

		object IWidgetExternalObject.InternalObject
		{
			get { return Implementation; }
		}

		#region ReferenceValue

		public double ReferenceValue
		{
			get
			{
				return this.Implementation.ReferenceValue;
			}
			set
			{
				this.Implementation.ReferenceValue = value;
			}
		}



		protected bool ShouldSerializeReferenceValue()
		{
			// ReferenceValue is written by the designer only when it differs from 0, the value
			// ResetReferenceValue restores.
			return !this.ReferenceValue.Equals(0);
		}



		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetReferenceValue()
		{
			this.ReferenceValue = 0;
		}
		#endregion

		/// <summary>
		/// Only ReferenceValue has a reset value. The rectangles and IsInverted keep their current
		/// values.
		/// </summary>
		public virtual void Reset()
		{
			ResetReferenceValue();
		}
	}

    [Editor("Infragistics.Win.DataVisualization.SeriesCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
public class SeriesCollection : Infragistics.Collections.ObservableCollectionWrapper<Series>, IWidgetExternalObject
	{
		internal readonly Infragistics.Controls.Charts.SeriesCollection _implementation;
		public SeriesCollection()
			: this(new Infragistics.Controls.Charts.SeriesCollection())
		{
		}

		/// <summary>
		/// The adapter presents the engine collection as public Series. Reads map each engine
		/// series to its wrapper through ToExternalObject, and writes map wrappers back through
		/// FromExternalObject.
		/// </summary>
		internal SeriesCollection(Infragistics.Controls.Charts.SeriesCollection impl)
			: base(new Infragistics.Collections.AdapterNotifyCollection<Series, Infragistics.Controls.Charts.Series>(
				impl, 
				zz => (Series)zz.ToExternalObject(), 
				zz => (Infragistics.Controls.Charts.Series)zz.FromExternalObject()))
		{
			this._implementation = impl;
			this._implementation.ExternalObject = this;
		}

		#region Private Members

		#region CollectionResetting
		/// <summary>
		/// Holds the public subscribers. The engine event is hooked only while this field is
		/// non-null.
		/// </summary>
		private EventHandler<EventArgs> _collectionResetting;

		private void OnCollectionResetting(object sender, EventArgs e)
		{
			OnCollectionResetting(e);
		}
		#endregion

		#endregion

		#region Events

		#region CollectionResetting
		public event EventHandler<EventArgs> CollectionResetting
		{
			add
			{
				// The handler list is captured before adding, so the engine event is hooked
				// exactly once, on the change from no subscribers to some. Adding null leaves the
				// list null and hooks nothing.
				var eventHandler = this._collectionResetting;

				this._collectionResetting += value;

				if (this._collectionResetting != null
					&& eventHandler == null)
				{

					Implementation.CollectionResetting += OnCollectionResetting;
				}
			}

			remove
			{
				// Mirrors add: the engine event is unhooked only when the last subscriber leaves.
				// Removing a handler that was never added leaves the engine hook in place while
				// others remain.
				var eventHandler = this._collectionResetting;

				this._collectionResetting -= value;

				if (this._collectionResetting == null
					&& eventHandler != null)
				{

					this.Implementation.CollectionResetting -= OnCollectionResetting;
				}
			}
		}
		#endregion

		#endregion

		#region Methods

		internal Infragistics.Controls.Charts.SeriesCollection Implementation { get { return _implementation; } }

		object IWidgetExternalObject.InternalObject
		{
			get { return Implementation; }
		}

		#region Public 

		/// <summary>
		/// There is nothing to reset at the collection level; subclasses may override this.
		/// </summary>
		public virtual void Reset()
		{

		}

		#endregion

		#region Protected

		#region CollectionResetting
		protected virtual void OnCollectionResetting(EventArgs e)
		{

			// The delegate is copied to a local, so an unsubscribe between the null check and the
			// call cannot leave it null.
			var handler = this._collectionResetting;

			if (handler != null)
			{
				handler(this, e);
			}
		}
		#endregion

		#endregion

		#endregion
	}
    [Editor("Infragistics.Win.DataVisualization.SeriesCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
public class StackedSeriesCollection : System.Collections.ObjectModel.ObservableCollection<StackedFragmentSeries>
	{
        public EventHandler _seriesCollectionResetting;
		/// <summary>
		/// Starts empty, and items reach the target only through the overrides below. Both lists
		/// stay index-aligned as long as every change goes through this collection.
		/// </summary>
		internal StackedSeriesCollection(Infragistics.Controls.Charts.StackedSeriesBase viewer)
		{
			this.Target = viewer;
			
		}

		internal Infragistics.Controls.Charts.StackedSeriesBase Target { get; set; }

        protected override void ClearItems()
        {
            // The engine list is cleared first, then the public one, leaving both empty.
            Target.Series.Clear();
            base.ClearItems();
        }
        protected override void InsertItem(int index, StackedFragmentSeries item)
        {
            // The public list is updated first, and the same index is then used on the engine
            // list. A null item inserts null there so the positions keep lining up.
            base.InsertItem(index, item);
            if (item == null)
                Target.Series.Insert(index, null);
            else
                Target.Series.Insert(index, item.Implementation);
        }
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Target.Series.RemoveAt(index);
        }

        protected override void SetItem(int index, StackedFragmentSeries item)
        {
            base.SetItem(index, item);
            // Replacement mirrors insertion, writing null or the fragment's implementation at the
            // same index.
            if (item == null)
                Target.Series[index] = null;
            else
                Target.Series[index] = item.Implementation;
        }

        protected override void MoveItem(int oldIndex, int newIndex)
        {
            base.MoveItem(oldIndex, newIndex);
            // The engine list is moved by a remove followed by an insert. Moving 0 to 2 in [A,B,C]
            // removes A, leaving [B,C], then inserts it at 2, giving [B,C,A], which matches the
            // base move.
            Infragistics.Controls.Charts.StackedFragmentSeries temp = Target.Series[oldIndex];
            Target.Series.RemoveAt(oldIndex);
            Target.Series.Insert(newIndex, temp);
        }

        private void RaiseSeriesCollectionResetting(object sender, EventArgs args)
        {
            // Raised with this collection as sender rather than the engine list.
            if (_seriesCollectionResetting != null)
                _seriesCollectionResetting(this, args);
        }
        public event EventHandler CollectionResetting
        {
            add
            {
                // Same single-hook pattern as SeriesCollection: the target's
                // Series.CollectionResetting is hooked on the first subscriber and unhooked after
                // the last one leaves.
                var eventHandler = _seriesCollectionResetting;
                _seriesCollectionResetting += value;
                if (_seriesCollectionResetting != null && eventHandler == null)
                {
                    Target.Series.CollectionResetting += RaiseSeriesCollectionResetting;
                }

            }
            remove
            {
                var eventHandler = _seriesCollectionResetting;
                _seriesCollectionResetting -= value;
                if (_seriesCollectionResetting == null && eventHandler != null)
                {
                    Target.Series.CollectionResetting -= RaiseSeriesCollectionResetting;
                }

            }
        }
    }
}
