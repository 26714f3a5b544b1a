/*
 * View for a ring series. It installs doughnut legend templates, tracks the ring controls attached
 * to it, and shares one container with all of them. When a container arrives it computes default
 * brushes, outlines, font brush and font, fills the model's brushes and outlines only where they
 * are unset, and hands the container to each ring; a null container is passed on to each ring as
 * null.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
	internal class RingSeriesBaseView
	{
		protected RingSeriesBase Model { get; set; }
		public RingSeriesBaseView(RingSeriesBase model)
		{
			AttachedRings = new List<RingControl>();
			Model = model;
		}
		public virtual void OnInit()
		{
			Model.LegendItemTemplate = new Portable.Components.Data.DataTemplate
			{
				Render = PieLegendTemplates.DoughnutLegendItemRender,
				Measure = PieLegendTemplates.DefaultLegendItemMeasure
			};

			Model.LegendItemBadgeTemplate = new Portable.Components.Data.DataTemplate
			{
				Render = PieLegendTemplates.DoughnutBadgeTemplate,
				Measure = PieLegendTemplates.LegendItemBadgeMeasure
			};
		}

		internal List<RingControl> AttachedRings { get; set; }
		BrushCollection _brushes;
		BrushCollection _outlines;
		Infragistics.Portable.Graphics.Media.Brush _fontBrush;
		FontInfo _font;
		/// <summary>
		/// Duplicate rings are ignored. A ring attached after a container exists receives it right
		/// away, unless it already holds that same container.
		/// </summary>
		internal void AddRing(RingControl ringControl)
		{
			if (!this.AttachedRings.Contains(ringControl))
				this.AttachedRings.Add(ringControl);
			if (Container != null)
			{
				if (ringControl.GetContainer() != this.Container)
					ringControl.ProvideContainer(this.Container);
			}
		}
		ComponentContainer Container { get; set; }
		/// <summary>
		/// Defaults come from PieChartViewManager, seeded with the model's current FontBrush.
		/// </summary>
		internal void GetDefaultStyle(ComponentContainer container, out BrushCollection brushes, out BrushCollection outlines, out Brush fontBrush, out FontInfo font)
		{
			var result = PieChartViewManager.GetDefaultBrushes(container, Model.FontBrush, true);
			brushes = result.Brushes;
			outlines = result.Outlines;
			fontBrush = result.InnerFontBrush;
			font = result.Font;

		}
		internal void ProvideContainer(object container)
		{
			if (container == null)
			{
				foreach (RingControl ringControl in this.AttachedRings)
				{
					ringControl.ProvideContainer(null);
				}
			}
			else
			{
				Container = (ComponentContainer)container;

				BrushCollection brushes, outlines;
				Brush fontBrush;
				FontInfo font;
				GetDefaultStyle(Container, out brushes, out outlines, out fontBrush, out font);
				_brushes = brushes;
				_outlines = outlines;
				_fontBrush = fontBrush;
				_font = font;


				// Only filled when null, so collections the user set are kept.
				if (Model.Brushes == null)
					this.Model.Brushes = this._brushes;

				if(Model.Outlines == null)
					this.Model.Outlines = this._outlines;

				foreach (RingControl ringControl in this.AttachedRings)
				{
					ringControl.ProvideContainer(this.Container);
				}
			}
		}

		public bool IsReady()
		{
			return true;
		}

		internal void ClearView()
		{
			ProvideContainer(null);
		}

		internal void OnSizeChanged()
		{
			// Only the active arcs of each attached ring are flushed.
			for (int j = 0; j < this.AttachedRings.Count; j++)
			{
				RingControl ringControl = this.AttachedRings[j];
				for (int il = 0; il < ringControl.Arcs.Active.Count; il++)
				{
					ringControl.Arcs.Active[il].Flush();
				}
			}
		}

		internal void PositionSeries(double x, double y)
		{
			// The same point is written both as the canvas offset and as Location.
			Model.CanvasLeft = x;
			Model.CanvasTop = y;
			Model.Location = new Infragistics.Portable.Point(x, y);
		}

		public Infragistics.Portable.CreateCustomRenderingContainerHandler CreateLegendBadgeContainer { get; set; }
	}
}
