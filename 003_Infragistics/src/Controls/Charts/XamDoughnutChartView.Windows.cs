/*
 * Connects a doughnut chart model to its drawing container. Once ProvideContainer receives a
 * ComponentContainer, the view sizes a viewport from it, creates an event proxy and routes pointer
 * events down through the attached ring series, their rings and active arcs. AddSeries and
 * RemoveSeries hand each series the current container or null. The viewport size drives the center
 * point, and changes to the center or hole radius are reported to the model through
 * OnHoleDimensionsChanged. ExportViewShapes walks the model's series, rings, arcs and slices to
 * build a DoughnutChartVisualData snapshot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Charts;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.VisualData;

namespace Infragistics.Controls.Charts
{
   internal class XamDoughnutChartView
   {
      #region Members

      [Weak]
      protected XamDoughnutChart Model { get; set; }

      internal Point CenterCoordinates { get; set; }
      internal double HoleRadius { get; set; }

      #endregion Members

      public XamDoughnutChartView(XamDoughnutChart model)
      {
         // The viewport stays empty until a container is provided, which keeps
         // PositonCenterPresenter from computing a center before any size is known.
         this.Viewport = Rect.Empty;
         this.CenterCoordinates = new Point(0.0, 0.0);
         this.HoleRadius = 0.0;
         this.AttachedSeries = new List<RingSeriesBase>();
         this.Model = model;
      }

      public virtual void OnInit()
      {
         this.InitializePixelScalingRatio();
      }

      internal void UpdateView()
      {
      }

      #region RingSeries

      /// <summary>
      /// Series currently given this view's container, in the order they were added; PassArcEvent
      /// walks it backwards.
      /// </summary>
      private List<RingSeriesBase> AttachedSeries { get; set; }

      /// <summary>
      /// Duplicates are ignored. The series receives whatever container is held at that moment, so
      /// a series added before ProvideContainer gets null.
      /// </summary>
      internal void AddSeries(RingSeriesBase series)
      {
         if (!this.AttachedSeries.Contains(series))
         {
            series.ProvideContainer(this.Container);
            this.AttachedSeries.Add(series);
         }
      }

      /// <summary>
      /// Only an attached series is detached from the container and dropped; any other series is
      /// left alone.
      /// </summary>
      internal void RemoveSeries(RingSeriesBase series)
      {
         if (this.AttachedSeries.Contains(series))
         {
            series.ProvideContainer(null);
            this.AttachedSeries.Remove(series);
         }
      }

      internal void ClearSeries()
      {
      }

      #endregion RingSeries

      public Rect Viewport { get; set; }
      /// <summary>
      /// Does nothing until a container exists. Otherwise it rebuilds the viewport at the origin
      /// with the container's current size and copies it to the event proxy, so hit testing uses
      /// the same bounds. It then lets the model react through OnSizeUpdated.
      /// </summary>
      internal void SizeUpdated()
      {
         if (this.Container == null)
            return;

         this.InitializePixelScalingRatio();

         double containerWidth = this.Container.Width;
         double containerHeight = this.Container.Height;

         this.Viewport = new Rect(
            0.0, 0.0,
            containerWidth, containerHeight);

         if (this.EventProxy != null)
         {
            this.EventProxy.Viewport = this.Viewport;
         }

         this.Model.OnSizeUpdated();
      }

      #region Container + EventHandling

      private ComponentContainer Container { get; set; }
      private EventProxy EventProxy { get; set; }

      /// <summary>
      /// A null container only destroys the current event proxy; the Container and EventProxy
      /// properties keep their previous references. Any other value must be a ComponentContainer or
      /// the cast throws.
      /// </summary>
      internal void ProvideContainer(object container)
      {
         if (container == null)
         {
            if (this.EventProxy != null)
            {
               this.EventProxy.Destroy();
            }
            return;
         }
         this.Container = (ComponentContainer)container;

         double containerWidth = this.Container.Width;
         double containerHeight = this.Container.Height;

         this.Viewport = new Rect(
            0.0, 0.0,
            containerWidth, containerHeight);

         this.EventProxy = this.Container.CreateNewInstanceOfEventProxy();
         this.EventProxy.Viewport = this.Viewport;

         this.EventProxy.OnMouseOver += this.EventProxy_OnMouseOver;
         this.EventProxy.OnMouseLeave += this.EventProxy_OnMouseLeave;
         this.EventProxy.OnMouseDown += this.EventProxy_OnMouseDown;
         this.EventProxy.OnMouseUp += this.EventProxy_OnMouseUp;
         // Recomputes the viewport, pushes it to the new proxy again and notifies the model, so
         // the first size is reported as soon as the container arrives.
         this.SizeUpdated();
      }

      /// <summary>
      /// Delivers one pointer event to every active arc view. It visits series from last added to
      /// first and skips any whose surface interaction resolves as disabled.
      /// </summary>
      private void PassArcEvent(Point point, Action<PieChartBaseView, Point> action, string eventType)
      {
         for (int j = this.AttachedSeries.Count - 1; j >= 0; j--)
         {
            var series = this.AttachedSeries[j];
            if (series.IsSurfaceInteractionDisabledResolved == false)
            {
               List<RingControl> rings = series.View.AttachedRings;
               for (int i = 0; i < rings.Count; i++)
               {
                  IList<Arc> value = rings[i].Arcs.Active;
                  for (int a = 0; a < value.Count; a++)
                  {
                     Arc attachedArc = value[a];
                     var pt = point;
                     action(attachedArc.View, pt);
                     // A mouse up stops at the first arc whose view reports an active slice, so
                     // arcs and series visited later never see it; other event types reach every
                     // arc. The string must match the literal passed by EventProxy_OnMouseUp.
                     if (eventType == "mouseUp" && attachedArc.ArcView.GetActiveSlice() != null)
                     {
                        return;
                     }
                  }
               }
            }
         }
      }
      private void EventProxy_OnMouseUp(Point point)
      {
         this.PassArcEvent(point, (a, p) => a.CanvasMouseUp(p), "mouseUp");
      }

      void EventProxy_OnMouseDown(Point point)
      {
         this.PassArcEvent(point, (a, p) => a.CanvasMouseDown(p), "mouseDown");
      }

      void EventProxy_OnMouseLeave(Point point)
      {
         this.PassArcEvent(point, (a, p) => a.CanvasMouseLeave(p), "mouseLeave");
      }

      void EventProxy_OnMouseOver(Point point, bool onMouseMove, bool isFinger)
      {
         this.PassArcEvent(point, (a, p) => a.CanvasMouseMove(p, onMouseMove, isFinger), "mouseOver");
      }

      #endregion Container + EventHandling

      #region Center Hole

      /// <summary>
      /// The center comes from the viewport, not from x and y: a 400 by 300 viewport gives (200,
      /// 150). An empty or zero-sized viewport leaves the center unchanged, and the model is
      /// notified only when a coordinate actually moves.
      /// </summary>
      internal void PositonCenterPresenter(double x, double y)
      {
         if (!this.Viewport.IsEmpty &&
            this.Viewport.Width != 0 &&
            this.Viewport.Height != 0)
         {
            var previousLeft = this.CenterCoordinates.X;
            var previousTop = this.CenterCoordinates.Y;
            this.CenterCoordinates.X = this.Viewport.Width / 2.0;
            this.CenterCoordinates.Y = this.Viewport.Height / 2.0;

            if (this.CenterCoordinates.X != previousLeft || this.CenterCoordinates.Y != previousTop)
            {
               this.Model.OnHoleDimensionsChanged();
            }
         }
      }

      /// <summary>
      /// Only the width sets the hole radius, so a width of 120 gives a radius of 60. The model is
      /// told only when the radius differs from the previous one.
      /// </summary>
      internal void SetCenterPresenterSize(double width, double height)
      {
         var previousRadius = this.HoleRadius;
         this.HoleRadius = width / 2;

         if (previousRadius != this.HoleRadius)
         {
            this.Model.OnHoleDimensionsChanged();
         }
      }

      internal void EnsureCenterPresenter()
      {
         // Centerhole isn't being used.
      }
      #endregion Center Hole

      /// <summary>
      /// Fills the passed visual data with one series entry per model series, in model order. Each
      /// entry is read back by index right after it is added, so doughnutChart.Series is expected
      /// to start empty. Size comes from the container when one is attached, otherwise from the
      /// model.
      /// </summary>
      protected internal virtual void ExportViewShapes(DoughnutChartVisualData doughnutChart)
      {
         doughnutChart.Width = this.Container != null ? this.Container.Width : this.Model.Width;
         doughnutChart.Height = this.Container != null ? this.Container.Height : this.Model.Height;
         doughnutChart.HoleRadius = this.Model.GetHoleRadius();

         for (int i = 0; i < this.Model.Series.Count; i++)
         {
            doughnutChart.Series.Add(new RingSeriesVisualData());
            doughnutChart.Series[i].Rings = new RingVisualDataList();
            doughnutChart.Series[i].Name = this.Model.Series[i].Name;
            doughnutChart.Series[i].LabelExtent = this.Model.Series[i].LabelExtent;
            doughnutChart.Series[i].LeaderLineMargin = this.Model.Series[i].LeaderLineMargin;
            doughnutChart.Series[i].LeaderLineType = this.Model.Series[i].LeaderLineType.ToString();
            doughnutChart.Series[i].LabelsPosition = this.Model.Series[i].LabelsPosition.ToString();
            doughnutChart.Series[i].LeaderLineVisibility = this.Model.Series[i].LeaderLineVisibility == Infragistics.Portable.Components.UI.Visibility.Visible;

            for (int j = 0; j < this.Model.Series[i].AnalyzeRings().Count; j++)
            {
               doughnutChart.Series[i].Rings.Add(new RingVisualData());
               doughnutChart.Series[i].Rings[j].Arcs = new ArcVisualDataList();

               for (int k = 0; k < this.Model.Series[i].AnalyzeRings()[j].ArcItems.Count; k++)
               {
                  doughnutChart.Series[i].Rings[j].Arcs.Add(new ArcVisualData());
                  doughnutChart.Series[i].Rings[j].Arcs[k].Slices = new SliceVisualDataList();
                  for (int n = 0; n < this.Model.Series[i].AnalyzeRings()[j].ArcItems[k].SliceItems.Count; n++)
                  {
                     // Null slices are skipped, so a slice's position in Slices can be lower than
                     // its index n among SliceItems.
                     if (this.Model.Series[i].AnalyzeRings()[j].ArcItems[k].SliceItems[n].Slice != null)
                     {
                       // A placeholder is added first and then replaced at Count - 1 by the filled
                       // sliceData, which keeps the write at the end of the list even when earlier
                       // slices were skipped.
                       doughnutChart.Series[i].Rings[j].Arcs[k].Slices.Add(new SliceVisualData());
                       SliceVisualData sliceData = new SliceVisualData();
                       var slice = this.Model.Series[i].AnalyzeRings()[j].ArcItems[k].SliceItems[n].Slice;
                       sliceData.Visibility = slice.Visibility == Visibility.Visible;
                       sliceData.EndAngle = slice.EndAngle;
                       sliceData.StartAngle = slice.StartAngle;
                       sliceData.Radius = slice.Radius;
                       sliceData.Origin = PointData.FromPoint(slice.Origin);
                       sliceData.ExplodedOrigin = PointData.FromPoint(slice.ExplodedOrigin);
                       sliceData.Index = slice.Index;
                       sliceData.IsExploded = slice.IsExploded;
                       sliceData.IsSelected = slice.IsSelected;
                       sliceData.Outline = AppearanceHelper.FromBrushExtended(slice.BorderBrush);

                       sliceData.BackgroundPath = new PathVisualData("slicePath", slice.View.GetSlicePath());
                       
                       doughnutChart.Series[i].Rings[j].Arcs[k].Slices[doughnutChart.Series[i].Rings[j].Arcs[k].Slices.Count - 1] = sliceData;

                       var label = slice.Label;

                       if (label != null)
                       {
                          // The label element must be a TextBlock, since its Text is read through
                          // a cast.
                          var labelVisualData = new DoughnutChartLabelVisualData
                          {
                             LabelSize = SizeData.FromSize(RectUtil.Size(label.Bounds)),
                             LabelValue = ((TextBlock)label.Label).Text,
                          };
                          
                          // LabelPosition is set only when both canvas coordinates are numbers; a
                          // NaN left or top leaves it unset.
                          if (!Double.IsNaN(label.CanvasLeft) && !Double.IsNaN(label.CanvasTop))
                          {
                             labelVisualData.LabelPosition = new PointData(label.CanvasLeft, label.CanvasTop);
                          }
                          sliceData.LabelVisualData = labelVisualData;
                       }
                    }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Clears and detaches every attached series. The list is copied first because RemoveSeries
      /// removes from AttachedSeries, which would break a foreach over the list itself.
      /// </summary>
      internal void OnSeriesReset()
      {
         var itemsCopy = this.AttachedSeries.ToArray();
         foreach (var item in itemsCopy)
         {
            item.ClearView();
            this.RemoveSeries(item);
         }
      }
   
      private void InitializePixelScalingRatio()
      {
      }

      public void OnDetachedFromUI() { }
      public void OnAttachedToUI() { }
   }
}
