using System;
using System.Collections;
using System.Collections.Generic;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;
using System.Reflection;
using System.Windows;
using System.Xml.Linq;
using Infragistics.Controls.Charts;

#pragma warning disable
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a ring series that displays hierarchical data as concentric rings.
    /// </summary>        
    [Infragistics.Portable.Runtime.WFSuppressWidgetMember]
    [Infragistics.Portable.Runtime.XamSuppressWidgetMember]
    [Infragistics.Portable.Runtime.UwpSuppressWidgetMember]
    internal partial class HierarchicalRingSeries : RingSeriesBase
    {
        /// <summary>
        /// Gets the collection of rings rendered by the series.
        /// </summary>
        [Infragistics.Portable.Runtime.TSSuppressWidgetMember]
        [Infragistics.Portable.Runtime.WFSuppressWidgetMember]
        public RingCollection Rings { get; internal set; }

        /// <summary>
        /// ChildrenMemberPath string constant.
        /// </summary>
        internal const string ChildrenMemberPathPropertyName = "ChildrenMemberPath";

        /// <summary>
        /// This series has no external wrapper. Any caller that asks for one gets an
        /// InvalidOperationException.
        /// </summary>
        internal override Infragistics.Win.DataVisualization.RingSeriesBase CreateExternalObject()
        {
            throw new System.InvalidOperationException();
        }

        public HierarchicalRingSeries()
        {
            DefaultStyleKey = typeof(HierarchicalRingSeries);
        }

        /// <summary>
        /// Gets or sets the name of the data source property for child items when the <see cref="HierarchicalRingSeries"/> is bound to a <see cref="System.Collections.IEnumerable"/>.
        /// </summary>
        [Infragistics.Portable.Runtime.SuppressWidgetMember]
        public string ChildrenMemberPath
        {
            get { return (string)GetValue(ChildrenMemberPathProperty); }
            set { SetValue(ChildrenMemberPathProperty, value); }
        }        
        /// <summary>
        /// Identifies the <see cref="ChildrenMemberPath"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ChildrenMemberPathProperty =
            DependencyProperty.Register(ChildrenMemberPathPropertyName, typeof(string), typeof(HierarchicalRingSeries), new PropertyMetadata(new PropertyChangedCallback((o, e) =>
            {
                (o as HierarchicalRingSeries).RaisePropertyChanged(ChildrenMemberPathPropertyName, e.OldValue, e.NewValue);
            })));
        
        /// <summary>
        /// Calculates and Traverses the Tree of ItemSource creating ring objects to be used for the Renedring of the chart.
        /// </summary>
        protected internal override RingCollection AnalyzeRings()
        {
            // With no ItemsSource an empty collection is returned and Rings is left as it was, so
            // the previous rings stay in place.
            if (ItemsSource == null)
                return new RingCollection();

            // Kept in Rings because PrepareBrushes, RenderSeries, RenderLegendItems and property
            // updates all work from this result.
            Rings = TraverseTree(ItemsSource);

            return Rings;
        }

        /// <summary>
        /// Called when the property has been updated.
        /// </summary>    
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            switch (propertyName)
            {
                case StartAnglePropertyName:
                    // Existing arcs are shifted rather than rebuilt. For example, moving
                    // StartAngle from 0 to 90 adds 90 to every arc's StartAngle. Both values must
                    // be non-null doubles for the casts.
                    double oldStartAngle = (double)oldValue;
                    double delta = (double)newValue - oldStartAngle;
                    if (Rings != null && Rings.Count > 0)
                    {
                        for (int i = 0; i < Rings.Count; i++)
                        {
                            foreach (ArcItem arcItem in Rings[i].ArcItems)
                                arcItem.StartAngle += delta;
                        }
                    }
                    break;
                case BrushesPropertyName:
                    PrepareBrushes();                    
                    break;
                // A new path changes which items have children, so the chart must rebuild the
                // whole ring collection.
                case ChildrenMemberPathPropertyName:
                    PrepareData();
                    break;
            }
            
            // After any property update every ring re-prepares and re-renders its arcs, but only
            // once the view is ready.
            if (Rings != null && View.IsReady())
            {
                bool sizeChangeHasOccurred = false;
                foreach (Ring ring in Rings)
                {
                    ring.PrepareArcs();

                    if (ring.RenderArcs())
                        sizeChangeHasOccurred = true;
                }

                if (sizeChangeHasOccurred)
                {
                    //// Raise an extra SizeChanged event to force a reposition on the HierarchicalRing: for some reason internal rings stay at same size.
                    foreach (Ring ring in Rings)
                        ring.RingSeries.View.OnSizeChanged();
                }
            }
        }

        /// <summary>
        /// Prepare the data to be rendered on the plotting area.
        /// </summary>
        protected internal override void PrepareData()
        {
            // Without a chart nothing is rebuilt.
            if (Chart != null)
            {
                Chart.PrepareRingCollection();
                Chart.RenderChart();
            }
        }

        /// <summary>
        /// Prepares all Brushes.
        /// </summary>
        protected internal override void PrepareBrushes()
        {
            if (Rings == null)
                return;

            // Rings are stored level by level, so a parent arc is always brushed before its
            // children, which read the parent's Brushes.
            foreach (Ring ring in Rings)
            {
                foreach (ArcItem arcItem in ring.ArcItems)
                    this.SetBrush(arcItem);
            }
        }

        /// <summary>
        /// Render the RingSeries to the canvas surface.
        /// </summary>
        protected internal override void RenderSeries()
        {
            if (Rings != null && Rings.Count > 0)
            {
                // The last ring is the deepest level. Its control size and center set the size and
                // position of the whole series.
                Ring lastRing = Rings[Rings.Count - 1];  
                Width = lastRing.ControlSize.Width;
                Height = lastRing.ControlSize.Height;

                View.PositionSeries(lastRing.Center.X, lastRing.Center.Y);
            }
        }

        /// <summary>
        /// Render the Legend for RingSeries.
        /// </summary>
        protected internal override void RenderLegendItems()
        {
            // Assumes Rings has already been built; there is no null check here.
            for (int id = 0; id < Rings.Count; id++)
            {
                foreach (Arc arc in Rings[id].RingControl.Arcs.Active)
                    arc.RenderLegendItems();
            }
        }

        /// <summary>
        /// A helper function that uses reflection to obtain the hierarchical data aspect of the ItemSource.
        /// </summary>
        /// <param name="obj_">The object that contains the hierarchical member.</param>        
        /// <returns>A value of a hierarchical data member.</returns>
        private IEnumerable ReflectItemSource(object obj_)
        {
            // With no path set, no item has children and the tree stays a single level.
            if (string.IsNullOrEmpty(ChildrenMemberPath))
                return null;

            // Looks up a public property by name on the item's runtime type. A missing property,
            // or a value that is not IEnumerable, means no children.
            PropertyInfo pi = obj_.GetType().GetProperty(ChildrenMemberPath);
            if (pi != null)
                return pi.GetValue(obj_, null) as IEnumerable;
            return null;
        }

        /// <summary>
        /// Helper function that performs a Breadth First Traversal of the Tree.
        /// </summary>
        /// <param name="root">The root data container object.</param> 
        /// <returns>A RingCollection containing all ring objects rendered in the series.</returns>
        private RingCollection TraverseTree(IEnumerable root)
        {
            // The two queues run in parallel: each arc's parent sits at the same position in
            // parentsOfLeafNodes. Both must always be enqueued and dequeued together.
            IgQueue<ArcItem> parentsOfLeafNodes = new IgQueue<ArcItem>();
            IgQueue<ArcItem> leafNodeQueue = new IgQueue<ArcItem>();

            ArcItem startingValue = new ArcItem { LevelDepth = 0, ItemSource = root, ValueMemberPath = ValueMemberPath, OthersCategoryType = OthersCategoryType, OthersCategoryThreshold = OthersCategoryThreshold };
            startingValue.PrepareSliceItems(StartAngle);
            // Placeholder parent for the root, with depth -1 and no data.
            ArcItem startingParent = new ArcItem { LevelDepth = -1, ItemSource = null };
            leafNodeQueue.Enqueue(startingValue);
            parentsOfLeafNodes.Enqueue(startingParent);

            RingCollection rc = new RingCollection();
            Ring current = null;
            // Starting at -1 guarantees the root at depth 0 opens the first ring.
            int prevLevelDepth = -1;
            while (leafNodeQueue.Count > 0)
            {
                ArcItem value;
                leafNodeQueue.Dequeue(out value);
                ArcItem parentItem;
                parentsOfLeafNodes.Dequeue(out parentItem);

                // The parent was dequeued first, so skipping here keeps the two queues aligned.
                if (value == null)
                    continue;

                int count = 0;
                foreach (SliceItem slice in value.SliceItems)
                {
                    IEnumerable childData = ReflectItemSource(slice.Data);
                    bool isOther = slice.IsOther;
                    // A slice gets a child arc when it has non-empty child data, or when it is the
                    // "other" slice.
                    if ((childData != null && !IsEmpty(childData)) || isOther)
                    {                        
                        // An "other" slice gets a one-element list as its source. Index is the
                        // slice's position in its parent and picks the brush in SetBrush.
                        ArcItem child = new ArcItem { LevelDepth = value.LevelDepth + 1, ItemSource = (!isOther ? childData : new List<int> { 0 }), Index = count, Parent = value, ValueMemberPath = ValueMemberPath, ParentSlice = slice};
                        child.PrepareSliceItems(StartAngle);
                        leafNodeQueue.Enqueue(child);
                        parentsOfLeafNodes.Enqueue(value);
                    }
                    // Counts every slice, including those with no children, so Index always
                    // matches the slice's position.
                    count = count + 1;
                }

                // Breadth-first order visits whole levels in sequence, so each depth produces
                // exactly one ring. Example: root slices A, B and C, where A and C have children,
                // give ring 0 holding the root arc and ring 1 holding two arcs with Index 0 and 2.
                Ring newCurrent = DoSomething(value, parentItem, prevLevelDepth, current);
                if (newCurrent != current)
                {
                    rc.Add(newCurrent);
                    current = newCurrent;
                }

                prevLevelDepth = value.LevelDepth;
            }

            return rc;
        }

        private Ring DoSomething(ArcItem current, ArcItem parent, int prevLevelDepth, Ring currentRing)
        {
            // A child arc spans its parent slice's angles. The root runs from the series
            // StartAngle to 360.
            current.StartAngle = current.ParentSlice == null ? this.StartAngle : current.ParentSlice.StartAngle;
            current.EndAngle = current.ParentSlice == null ? 360 : current.ParentSlice.EndAngle;

            // By this point the parent has already been processed, so its Brushes are set.
            SetBrush(current);

            //// If the level Didn't change then we are already in the Current Ring
            if (current.LevelDepth != prevLevelDepth)
            {
                // A change of level opens a new ring. The arc and the ring reference each other.
                Ring currentRing2 = new Ring { RingSeries = this };
                currentRing2.ArcItems.Add(current);
                current.Ring = currentRing2;
                return currentRing2;
            }
            else
            {
                // currentRing is non-null here, because the first item always opens a ring.
                current.Ring = currentRing;
                currentRing.ArcItems.Add(current);
            }

            return currentRing;
        }

        private bool IsEmpty(IEnumerable en)
        {
            // Stops at the first element, so at most one item is enumerated.
            foreach (object item in en)
                return false;
            return true;
        }

        private void SetBrush(ArcItem arcItem)
        {
            if (arcItem.Parent == null)
            {
                // The root arc uses the series palette directly.
                arcItem.Brushes = Brushes;
            }
            else
            {
                if (arcItem.Parent.LevelDepth == 0)
                {
                    // Each child of the root takes one brush from the root palette by position.
                    // For example, with 4 brushes, Index 5 gets brush 1. A null parent palette
                    // or an empty one leaves the collection empty.
                    arcItem.Brushes = new BrushCollection();
                    if (arcItem.Parent.Brushes != null && arcItem.Parent.Brushes.Count > 0)
                        arcItem.Brushes.Add(arcItem.Parent.Brushes[arcItem.Index % arcItem.Parent.Brushes.Count]);
                }
                else
                {
                    // Deeper arcs share their parent's collection instance, so a whole branch
                    // keeps the colour chosen at depth 1.
                    arcItem.Brushes = arcItem.Parent.Brushes;
                }
            }
        }
    }
}
#pragma warning restore
