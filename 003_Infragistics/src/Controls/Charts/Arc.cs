/*
 * Draws a partial pie whose slices share out EndAngle degrees instead of a full circle, as one arc
 * inside a Ring, and passes its clicks, explosions, selections and legend entries up to that ring
 * and the ring's owner. OnViewCreated caches the ArcView, and the Ring setter calls into it, so
 * the view must exist before Ring is assigned. PrepareSlices turns the value indices and any
 * Others bucket into slice angles and flags, then refreshes ArcItem so its SliceItems match;
 * GetSliceItem later searches those items. EndAngle and selection changes re-run the prepare step
 * before the render steps.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;
using System.Collections.Specialized;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
	[WFSuppressWidgetMember]
	[XamSuppressWidgetMember]
	[UwpSuppressWidgetMember]
	[Infragistics.Portable.Runtime.TSImportModule("igniteui-core/UIElement", "UIElement")]
    [TSSuppressWidgetMember]
    internal class Arc : Infragistics.Controls.Charts.PieChartBase
	{
		/// <summary>
		/// Arc has no external wrapper object; asking for one throws InvalidOperationException
		/// rather than returning null.
		/// </summary>
		internal override Infragistics.Win.DataVisualization.PieChartBase CreateExternalObject ()
		{
			throw new InvalidOperationException();
		}

		#region Constructor

        internal override PieChartBaseView CreateView()
        {
            return new ArcView(this);
        }

        internal override void OnViewCreated(PieChartBaseView view)
        {
            base.OnViewCreated(view);
            // Caches the typed view; the Ring setter calls ArcView.OnRingChanged, so Ring can only
            // be assigned after this has run.
            this.ArcView = (ArcView)view;
        }

        [TSSuppressSynthesizedInitializer]
        internal ArcView ArcView { get; set; }

        public Arc()
            : base()
        {
            this.DefaultStyleKey = typeof(Arc);
        }

		#endregion Constructor

		#region Properties
		#region Pubilc Properties

		#region Ring

		/// <summary>
		/// Gets or sets the ring this arc belongs to.
		/// </summary>
		[WFSuppressWidgetMember]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		[WFWidgetCategory("Behavior")]
		[Weak]		

public Ring Ring
		{
			get 
			{
				return (Ring)_ring;
	
			}
			set
			{
				// Keeps the previous ring so the view receives both the old and the new value.
				Ring oldRing = _ring;
				_ring = (Ring)value;
				this.ArcView.OnRingChanged(oldRing, _ring);
	
			}
		}
        [Weak]
        private Ring _ring;


		#endregion //Ring
        #region ArcItem

        /// <summary>
        /// Holds this arc's slices as SliceItems; PrepareSlices refreshes it and GetSliceItem
        /// searches it, so it must be set before a slice is exploded or selected while the arc sits
        /// in a ring with an owner.
        /// </summary>
        internal ArcItem ArcItem
        {
            get;
            set;
        }
        #endregion // ArcItem

            /// <summary>
		/// Identifies the <see cref="EndAngle"/> dependency property
		/// </summary>
		/// <seealso cref="EndAngle"/>
		/// 
		public static readonly Infragistics.Portable.Components.DependencyProperty EndAngleProperty =
			Infragistics.Portable.Components.DependencyProperty.Register("EndAngle",
																			typeof(double),
																			typeof(Arc),
			new Infragistics.Portable.Components.PropertyMetadata((double)360,new Infragistics.Portable.Components.PropertyChangedCallback((sender, e) => { (sender as Arc).RaisePropertyChanged("EndAngle", e.OldValue, e.NewValue); })));

		/// <summary>
		/// Compared against propertyName in PropertyUpdatedOverride; it must match the name
		/// registered for EndAngleProperty.
		/// </summary>
		internal const string EndAnglePropertyName = "EndAngle";

		/// <summary>
		/// End angle of the series
		/// </summary>
		[WidgetDefaultNumberAttribute(360)]
		[WFWidgetCategory("Behavior")]
        public double EndAngle
		{
			get
			{
				// The value is the sweep in degrees that PrepareSlices divides among slices in
				// proportion to their values; the default of 360 closes the circle.
				return (double)this.GetValue(EndAngleProperty);
			}
			set
			{
				this.SetValue(EndAngleProperty, value);
			}
		}

        /// <summary>
        /// Updated from the new value in PropertyUpdatedOverride, while PrepareSlices reads
        /// EndAngle itself.
        /// </summary>
        internal double ActualEndAngle { get; set; }

        #endregion //Properties
        /// <summary>
        /// Returns the arc breadth depending on the Ring that is assigned to it
        /// </summary>
        internal double ArcBreadth
        {
            get
            {
                // Zero while the arc is not attached to a ring.
                if (this.Ring != null)
                {
                    return this.Ring.RingBreadth;
                }
                return 0d;
            }
        }


		#region Private Members	
		#region Public Members
		internal double RadiusPercentage { get; set; }	
		#endregion Public Members	
		#endregion Private Members	
		#endregion //Public Members	


		#region Methods
		#region Internal Methods
        internal override void OnSliceClick(object sender, SliceClickEventArgs e)
        {
            // The base handles the click first; it then goes to the chart that owns the ring's
            // series, but only when the arc is attached to a ring.
            base.OnSliceClick(sender, e);

            if (this.Ring != null)
            {
                this.Ring.RingSeries.Chart.OnSliceClick(sender, e);
            }
        }
        #region ExplodeSlice

        internal override void ExplodeSlice(Slice slice, bool explode)
        {
            // Nothing happens, not even the base explosion, unless the arc is in a ring that has
            // an owner; the owner is then told through the matching SliceItem, if one exists.
            if (this.Ring != null && this.Ring.Owner != null)
            {
                base.ExplodeSlice(slice, explode);

                var sliceItem = this.GetSliceItem(slice);
                if (sliceItem != null)
                {
                    this.Ring.Owner.ExplodeSlice(sliceItem, explode);
                }
            }
        }

        #endregion // ExplodeSlice
        #region SelectSlice

        internal override void SelectSlice(Slice slice, bool shouldSelect)
        {
            // Same gating as ExplodeSlice: selection applies only inside an owned ring and is
            // mirrored to the owner through the matching SliceItem.
            if (this.Ring != null && this.Ring.Owner != null)
            {
                base.SelectSlice(slice, shouldSelect);

                var sliceItem = this.GetSliceItem(slice);
                if (sliceItem != null)
                {
                    this.Ring.Owner.SelectSlice(sliceItem, shouldSelect);
                }
            }
        }

        #endregion // SelectSlice
        #region GetSliceItem

        /// <summary>
        /// Linear search by reference over ArcItem.SliceItems; returns null when no item wraps the
        /// slice, and callers then skip notifying the owner.
        /// </summary>
        internal SliceItem GetSliceItem(Slice slice)
        {
            foreach (SliceItem item in this.ArcItem.SliceItems)
            {
                if (item.Slice == slice)
                {
                    return item;
                }
            }

            return null;
        }

        #endregion // GetSliceItem
		#endregion Internal Methods	
		#region Protected Methods	

        protected override void SelectedIndicesChangedOverride(System.Collections.Specialized.NotifyCollectionChangedEventArgs args)
        {
            // Prepare runs first so each slice re-reads IsSelected from SelectedSlices before the
            // slices and the legend are redrawn.
            if (this.AllowSliceSelection)
            {
			    this.PrepareSlices();
			    this.RenderSlices();
                this.RenderLegendItems();
            }
        }
        #region PrepareSlices

        protected internal override void PrepareSlices()
        {
            // Without both an items source and a fast items source there is nothing to plot, so
            // all slices are dropped.
            if (this.ActualItemsSource == null || this.FastItemsSource == null)
            {
                this.Slices.Count = 0;
                return;
            }

            int sliceCount = this.ValueIndices.Count;
            bool shouldShowOthers = this.OthersValueIndices.Count > 0;
            double startAngle = PieChartBase.RoundAngle(this.ActualStartAngle);
            // Both ends start at the rounded start angle, and each slice's end becomes the next
            // slice's start.
            double endAngle = PieChartBase.RoundAngle(this.ActualStartAngle);

            // TotalSliceCount leaves out the Others slice, which is appended at the last index
            // when any values were folded into it.
            this.TotalSliceCount = sliceCount;	// count of slices - without combining others slices
            if (shouldShowOthers)
                ++sliceCount;

            // Set parameters for every slice. 
            for (int i = 0; i < sliceCount; i++)
            {
                var isOthersSlice = false;

                double value;
                // Only the last index takes OthersTotal, and only when an Others slice exists.
                if (i == sliceCount - 1 && shouldShowOthers)
                {
                    value = this.OthersTotal;
                    isOthersSlice = true; 
                }
                else
                {
                    value = this.ValueColumn[this.ValueIndices[i]];
                }

                // Each slice sweeps its share of EndAngle: with EndAngle 180, Total 100 and values
                // 25 and 75, a clockwise arc starting at 0 gives slices from 0 to 45 and from 45
                // to 180, rounding aside, while counterclockwise subtracts instead. Negative
                // values count by their magnitude.
                if (this.SweepDirection == Infragistics.Portable.Graphics.Media.SweepDirection.Clockwise)
                {
                    endAngle += RoundAngle(Math.Abs(value) * this.EndAngle / this.Total);
                }
                else
                {
                    endAngle -= RoundAngle(Math.Abs(value) * this.EndAngle / this.Total);
                }
               
                Slice s = this.Slices[i];

                
                // An ActualInnerExtent of 100 or more hides every slice, but the slices are still
                // prepared so their angles and indices stay current.
                if (this.ActualInnerExtent >= 100)
	            {
                    s.Visibility = Infragistics.Portable.Components.UI.Visibility.Collapsed;
	            }
                else
                {
                    s.Visibility = Infragistics.Portable.Components.UI.Visibility.Visible;
                }
                
                // SuspendCreation is held for the whole batch of assignments below and is cleared
                // once they are all set.
                s.SuspendCreation = true;
                
                s.StartAngle = startAngle;
                s.EndAngle = endAngle;
                s.InnerExtentStart = s.InnerExtentEnd = this.ActualInnerExtent;
                s.IsOthersSlice = isOthersSlice;               
                s.ExplodedRadius = this.ActualExplodedRadius;
                s.Index = i;
                // The Others slice gets the Others object as its data context; every other slice
                // gets its source item through ValueIndices.
                s.DataContext = isOthersSlice ? Others : this.FastItemsSource[this.ValueIndices[i]];
                // Exploded and selected state are looked up by slice index, so they follow the
                // slice's position and not the data item.
                s.IsExploded = this.ExplodedSlices.Contains(i);
                s.IsSelected = this.SelectedSlices.Contains(i);

                
                startAngle = endAngle;
                s.SuspendCreation = false;
            }

            // Setting Count also trims slices left over from a longer previous pass.
            this.Slices.Count = sliceCount;	// ensure the slice collection has exactly sliceCount items

            if (this.ArcItem != null)
            {
                // Runs last so the SliceItems see the final slice list.
                this.ArcItem.UpdateSliceItems(this);
            }
        }

        #endregion //PrepareSlices	
        #region RenderLegendItems

        protected internal override void RenderLegendItems()
        {
            // Legend entries are built only for an ItemLegend.
            var itemLegend = this.Legend as ItemLegend;
            if (itemLegend == null)
                return;

            // With no labels, or once the ring's series is no longer among its owner's series,
            // that series' entries are cleared and nothing is built.
            if (this.LabelColumn == null || this.LabelColumn.Count == 0 ||
                (this.Ring != null && this.Ring.RingSeries != null && this.Ring.Owner != null && !this.Ring.Owner.Series.Contains(this.Ring.RingSeries)))
            {
                if (this.Ring != null && this.Ring.RingSeries != null)
                {
                    itemLegend.ClearLegendItemsForSeries(this.Ring.RingSeries);
                }
                return;
            }

            // Rebuilt from scratch on each call, with one entry per active slice.
            this.LegendItems = new List<UIElement>();
            foreach (Slice slice in this.Slices.Active)
            {
                ContentControl contentPresenter = itemLegend.ExtractBySlice(slice);

                object itemLabel = this.GetLabel(slice);

                // Brushes from the slice style override the slice's own brushes, and opacity is
                // NaN when the slice has no style.
                var brush = View.ViewManager.GetStyleBackground(slice.Style);
                var itemBrush = brush != null ? brush : slice.Background;
                var outlineBrush = View.ViewManager.GetStyleOutline(slice.Style);
                var outline = outlineBrush != null ? outlineBrush : slice.BorderBrush;
                double opacity = slice.Style != null ? slice.Style.Opacity : double.NaN;

                // The label is OthersCategoryText for the Others slice and otherwise comes from
                // LegendLabelColumn; if that gives null, the next line falls back to LabelColumn.
                var legendLabel = slice.IsOthersSlice ? this.OthersCategoryText : (this.LegendLabelColumn != null && this.LegendLabelColumn.Count > 0 ? this.LegendLabelColumn[this.ValueIndices[slice.Index]] : null);
                legendLabel = legendLabel == null && this.LabelColumn.Count > 0 ? this.LabelColumn[this.ValueIndices[slice.Index]] : legendLabel;

                // The entry names the ring's RingSeries as its series, not this arc, so entries
                // are grouped under the ring.
                contentPresenter.Content = new PieSliceDataContext { Series = this.Ring.RingSeries, Slice = slice, Item = slice.DataContext, ItemBrush = itemBrush, Outline = outline, Opacity = opacity, LegendLabel = legendLabel != null ? legendLabel.ToString() : null, ItemLabel = itemLabel != null ? itemLabel.ToString() : null, PercentValue = this.GetPercentValue(slice), IsOthersSlice = slice.IsOthersSlice };
                PieSliceDataContext dataContext = (PieSliceDataContext)contentPresenter.Content;

                // A FormatLegendLabel handler may replace the label, but a null result leaves the
                // current label in place.
                if (this.HasFormatLegendLabel())
                {
                    PieChartFormatLabelEventArgs args = new PieChartFormatLabelEventArgs();
                    args.Item = dataContext;
                    args.Label = legendLabel != null ? legendLabel.ToString() : null; 
                    this.FormatLegendLabelHandler.Invoke(this, args);
                    object label = args.Label;
                    if (label != null)
                    {
                        dataContext.LegendLabel = label.ToString();
                    }
                }

                // The binding formatters run after the handler and overwrite its result; one
                // covers ordinary slices and the other covers only the Others slice.
                if (this.LegendBindingFormatter != null && !dataContext.IsOthersSlice)
                {
                    string text = this.LegendBindingFormatter.Format(dataContext);                    
                    dataContext.LegendLabel = text;
                }

                if (this.LegendOthersBindingFormatter != null && dataContext.IsOthersSlice)
                {
                    string text = this.LegendOthersBindingFormatter.Format(dataContext);
                    dataContext.LegendLabel = text;
                }

                if (this.LegendItemTemplate != null)
                {
                    contentPresenter.ContentTemplate = this.LegendItemTemplate;
                }

                this.LegendItems.Add(contentPresenter);
            }


            // An itemwise legend receives the whole batch at once, inserted under the ring's
            // series.
            if (itemLegend.IsItemwise)
            {
                ((IChartItemLegend)itemLegend).CreateLegendItemsInsert(this.LegendItems, this.Ring.RingSeries);
            }
        }

        #endregion
        #region PropertyUpdatedOverride

        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            if (propertyName == Arc.EndAnglePropertyName)
            {
                // Slices and labels are both prepared before either is rendered, so the new sweep
                // reaches both.
                this.ActualEndAngle = (double)newValue;
                this.PrepareSlices();
                this.PrepareLabels();
                this.RenderSlices();
                this.RenderLabels();
            }
            else if (propertyName == Arc.RadiusFactorPropertyName)
            {
                // A radius factor change re-prepares the owner's center presenter, but only when
                // the arc is attached to an owned ring.
                if (this.Ring != null && this.Ring.Owner != null)
                {
                    this.Ring.Owner.PrepareCenterPresenter();
                }
            }
            else if (propertyName == Arc.LegendPropertyName)
            {
                // When the legend is replaced, the old ItemLegend drops the entries it held for
                // this ring's series.
                var itemLegendOld = oldValue as ItemLegend;
                if (itemLegendOld != null && this.Ring != null && this.Ring.RingSeries != null)
                {
                    itemLegendOld.ClearLegendItemsForSeries(this.Ring.RingSeries);
                }
            }
        }

        #endregion
        #endregion Protected Methods


		#region Public Methods
        public object GetContainer()
        {
            // Returns whatever container the view reports.
            return View.GetContainer();
        }

        #endregion Public Methods
		#endregion Methods
	}
}
