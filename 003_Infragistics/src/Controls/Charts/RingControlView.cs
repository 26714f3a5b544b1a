/*
 * Manages the arcs drawn for one ring. Each arc is created with the ring's container and a copy of
 * the series' settings, and is tracked in a list of all arcs and a list of visible ones. Arcs are
 * placed by adding the ring's and the owning series' canvas offsets, and later series property
 * changes are pushed to every tracked arc. ProvideContainer should run before arcs are created so
 * that SetupArc hands them a real container; a null container destroys all arcs and empties both
 * lists.
 */
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
	internal class RingControlView
	{
		protected RingControl Model { get; set; }

		/// <summary>
		/// Every arc created and not yet destroyed; property pushes, repositioning and flushing
		/// walk this list, not just the visible arcs.
		/// </summary>
		private List<Arc> _allArcs = new List<Arc>();
		/// <summary>
		/// Subset kept by ArcActivate and ArcDisactivate.
		/// </summary>
		private List<Arc> _visibleArcs = new List<Arc>();

		/// <summary>
		/// Set through OnSeriesProvided and may be null; when present, its canvas offset is added
		/// to every arc position.
		/// </summary>
		private RingSeriesBase _owningSeries;
		public RingControlView(RingControl model)
		{
			Model = model;
		}
		/// <summary>
		/// Builds an arc at the origin, registers it in _allArcs, gives it the current container
		/// (null if none has been provided yet), then copies the series settings onto it.
		/// </summary>
		internal Arc ArcCreate()
		{
			Arc arc = new Arc();
			arc.CanvasTop = 0;
			arc.CanvasLeft = 0;
			arc.Ring = this.Model.Ring;
			_allArcs.Add(arc);
			SetupArc(arc);

			// Compared first so that the setter only runs when the style actually differs.
			if (arc.TextStyle != this.Model.Series.TextStyle)
				arc.TextStyle = this.Model.Series.TextStyle;

			arc.LabelExtent = this.Model.Series.LabelExtent;
			// The series' handler is added to the arc's event, so label formatting is handled by
			// the series.
			arc.FormatLabel += this.Model.Series.FormatLabelHandler;
			arc.LabelMemberPath = this.Model.Series.LabelMemberPath;
			arc.LabelsPosition = this.Model.Series.LabelsPosition;
			arc.LabelTemplate = this.Model.Series.LabelTemplate;
			arc.ValueMemberPath = this.Model.Series.ValueMemberPath;
			if (this.Model.Series.ToolTip != null)
				arc.ToolTip = this.Model.Series.ToolTip;

			arc.LeaderLineVisibility = this.Model.Series.LeaderLineVisibility;
			arc.LeaderLineStyle = this.Model.Series.LeaderLineStyle;
			arc.LeaderLineType = this.Model.Series.LeaderLineType;
			arc.LeaderLineMargin = this.Model.Series.LeaderLineMargin;

			arc.OthersCategoryThreshold = this.Model.Series.OthersCategoryThreshold;
			arc.OthersCategoryType = this.Model.Series.OthersCategoryType;
			// Uses the resolved text from the series, not the raw property value.
			arc.OthersCategoryText = this.Model.Series.ResolveOthersCategoryText();

			arc.OthersCategoryStyle = this.Model.Series.OthersCategoryStyle;
			arc.Legend = this.Model.Series.Legend;
			arc.LegendItemTemplate = this.Model.Series.LegendItemTemplate;
			arc.LegendItemBadgeTemplate = this.Model.Series.LegendItemBadgeTemplate;
			arc.Outlines = this.Model.Series.Outlines;

			arc.LabelInnerColor = this.Model.Series.LabelInnerColor;
			arc.LabelOuterColor = this.Model.Series.LabelOuterColor;

			arc.StartAngle = this.Model.Series.StartAngle;
			arc.Brushes = this.Model.Series.Brushes;
			arc.SelectedStyle = this.Model.Series.SelectedStyleResolved;

			arc.IsSurfaceInteractionDisabled = true;
			arc.RadiusFactor = this.Model.Series.RadiusFactor;
			arc.AllowSliceExplosion = this.Model.Series.Chart.AllowSliceExplosion;
			arc.AllowSliceSelection = this.Model.Series.Chart.AllowSliceSelection;
			arc.FormatLegendLabel += this.Model.Series.FormatLegendLabelHandler;
			arc.LegendLabelMemberPath = this.Model.Series.LegendLabelMemberPath;
			// Legend badges for the arc are built by the series view's container factory.
			arc.View.ViewManager.CreateLegendBadgeContainer = this.Model.Series.View.CreateLegendBadgeContainer;
			arc.FontBrush = this.Model.Series.FontBrush;
			arc.ActualPixelScalingRatio = this.Model.Series.Chart.ActualPixelScalingRatio;

			return arc;
		}
		internal void ArcActivate(Arc arc)
		{
			_visibleArcs.Add(arc);
		}
		internal void ArcDisactivate(Arc arc)
		{
			// The arc stays in _allArcs and keeps its container; only ArcDestroy releases those.
			this._visibleArcs.Remove(arc);
		}
		internal void ArcDestroy(Arc arc)
		{
			// The container is detached before the arc leaves the tracking list.
			DestroyArc(arc);
			this._allArcs.Remove(arc);
		}
		/// <summary>
		/// Returns the live list, not a copy; changes made by callers alter what this view tracks.
		/// </summary>
		internal List<Arc> Arcs()
		{
			return _allArcs;
		}

		public virtual void OnInit()
		{
		}
		void SizeUpdated()
		{
			Model.OnSizeUpdated();
		}
		/// <summary>
		/// x and y are relative to the ring. For example, (10, 5) with the ring at (100, 50) and
		/// the series at (20, 0) gives (130, 55). The arc is only written when the result differs
		/// from its current position.
		/// </summary>
		public void PositionArc(Arc arc, double x, double y)
		{
			x += Model.CanvasLeft;
			y += Model.CanvasTop;

			if (_owningSeries != null)
			{
				x += _owningSeries.CanvasLeft;
				y += _owningSeries.CanvasTop;
			}

			if (arc.CanvasLeft != x || arc.CanvasTop != y)
			{
				arc.CanvasLeft = x;
				arc.CanvasTop = y;
			}
		}
		ComponentContainer Container { get; set; }
		/// <summary>
		/// A null container first sets the model's arc count to zero, then destroys each arc and
		/// clears both lists. A non-null value must be a ComponentContainer or the cast throws; it
		/// is stored and triggers the model's size update, but arcs that already exist are not
		/// handed the new container here.
		/// </summary>
		internal void ProvideContainer(object container)
		{
			if (container == null)
			{
				this.Model.Arcs.Count = 0;
				foreach (Arc arc in this._allArcs)
				{
					arc.Destroy();
				}
				this._allArcs.Clear();
				this._visibleArcs.Clear();
				this.Container = null;
			}
			else
			{
				this.Container = (ComponentContainer)container;
				SizeUpdated();
			}
		}
		void SetupArc(Arc arc)
		{
			arc.ProvideContainer(Container);
		}
		void DestroyArc(Arc arc)
		{
			arc.ProvideContainer(null);
		}
		/// <summary>
		/// Requires a container; IsReady reports whether one is present.
		/// </summary>
		public void UpdateArcSize(Arc arc)
		{
			arc.OnContainerResized(Container.Width, Container.Height);
		}

		public bool IsReady()
		{
			return Container != null;
		}

		internal void OnContainerResized()
		{
		}

		/// <summary>
		/// Subscribes to the given series' property changes so that arcs stay in sync; null only
		/// clears the owning series.
		/// </summary>
		internal void OnSeriesProvided(RingSeriesBase ringSeriesBase)
		{
			this._owningSeries = ringSeriesBase;
			if (ringSeriesBase != null)
			{
				ringSeriesBase.PropertyUpdated += new PropertyUpdatedEventHandler(ringSeriesBase_PropertyUpdated);
			}
		}

		/// <summary>
		/// For each recognised property name, e.NewValue is cast to the arc property's type and
		/// assigned to every arc in _allArcs; a value of another type makes the cast throw, and
		/// unrecognised names are ignored.
		/// </summary>
		void ringSeriesBase_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "LabelExtent":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].LabelExtent = (double)e.NewValue;
					}
					break;
				case "LabelMemberPath":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].LabelMemberPath = (string)e.NewValue;
					}
					break;
				case "LabelsPosition":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].LabelsPosition = (LabelsPosition)e.NewValue;
					}
					break;
				case "LabelTemplate":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].LabelTemplate = (Portable.Components.Data.DataTemplate)e.NewValue;
					}
					break;
				case "ValueMemberPath":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].ValueMemberPath = (string)e.NewValue;
					}
					break;
				case "ToolTip":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].ToolTip = e.NewValue;
					}
					break;
				case "LeaderLineVisibility":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].LeaderLineVisibility = (Visibility)e.NewValue;
					}
					break;
				case "LeaderLineStyle":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].LeaderLineStyle = (Style)e.NewValue;
					}
					break;
				case "LeaderLineType":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].LeaderLineType = (LeaderLineType)e.NewValue;
					}
					break;
				case "LeaderLineMargin":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].LeaderLineMargin = (double)e.NewValue;
					}
					break;
				case "OthersCategoryThreshold":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].OthersCategoryThreshold = (double)e.NewValue;
					}
					break;
				case "OthersCategoryType":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].OthersCategoryType = (OthersCategoryType)e.NewValue;
					}
					break;
				case "OthersCategoryText":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].OthersCategoryText = (string)e.NewValue;
					}
					break;
				case "OthersCategoryStyle":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].OthersCategoryStyle = (Style)e.NewValue;
					}
					break;
				case "Legend":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].Legend = (LegendBase)e.NewValue;
					}
					break;
				case "LegendItemTemplate":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].LegendItemTemplate = (Infragistics.Portable.Components.Data.DataTemplate)e.NewValue;
					}
					break;
				case "LegendItemBadgeTemplate":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].LegendItemBadgeTemplate = (Infragistics.Portable.Components.Data.DataTemplate)e.NewValue;
					}
					break;
				case "Outlines":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].Outlines = (BrushCollection)e.NewValue;
					}
					break;
				case "Brushes":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].Brushes = (BrushCollection)e.NewValue;
					}
					break;
				case "SelectedStyle":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].SelectedStyle = (Style)e.NewValue;
					}
					break;
				// Both this name and SelectedStyle write the same arc property.
				case "SelectedStyleResolved":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].SelectedStyle = (Style)e.NewValue;
					}
					break;
				case "RadiusFactor":
					for (int i = 0; i < this._allArcs.Count; i++)
					{
						this._allArcs[i].RadiusFactor = (double)e.NewValue;
					}
					break;
			}
		}

		public void OnArcsResized()
		{
			// Flushes every tracked arc, hidden ones included.
			foreach (Arc arc in this._allArcs)
			{
				arc.Flush();
			}
		}

		internal ComponentContainer GetContainer()
		{
			return this.Container;
		}
		/// <summary>
		/// Stores the ring offset, then repositions every arc at relative (0, 0), so each one lands
		/// at the ring offset plus the series offset.
		/// </summary>
		internal void PositionRingControl(double x, double y)
		{
			Model.CanvasLeft = x;
			Model.CanvasTop = y;
			RepositionArcs();
		}
		internal void RepositionArcs()
		{
			for (int i = 0; i < this._allArcs.Count; i++)
			{
				var c = this._allArcs[i];
				this.PositionArc(c, 0, 0);
			}
		}
	}
}
