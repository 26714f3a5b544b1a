/*
 * Draws and exports the horizontal lines of a value layer, using a pool of Path shapes that OnInit
 * creates. Every shape the pool creates is added to VisibleLines and removed only when the pool
 * destroys it. Activating or deactivating a shape just sets Visibility to Visible or Collapsed.
 * RenderOverride skips collapsed shapes, while ExportViewShapes includes them, and null brushes
 * pass through the brush helpers unchanged.
 */
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
	internal class ValueLayerView : AnnotationLayerView
	{

		public ValueLayerView(ValueLayer model) : base(model)
		{
			// CrosshairModel holds the ValueLayer itself, and OnInit writes its Thickness.
			this.CrosshairModel = model;
			this.VisibleLines = new System.Collections.Generic.List<Infragistics.Portable.Graphics.Shapes.Path>();
		}

		[Infragistics.Portable.Runtime.WeakAttribute]
		protected ValueLayer CrosshairModel { get; set; }
		protected internal Infragistics.Portable.Pool<Infragistics.Portable.Graphics.Shapes.Path> LinePool { get; set; }
		protected System.Collections.Generic.List<Infragistics.Portable.Graphics.Shapes.Path> VisibleLines { get; set; }
		public override void OnInit()
		{
			base.OnInit();

			this.LinePool = new Infragistics.Portable.Pool<Infragistics.Portable.Graphics.Shapes.Path>()
			{
			Create = this.LineCreate,
			Activate = this.LineActivate,
			Disactivate = this.LineDisactivate,
			Destroy = this.LineDestroy
			};

			// Replaces any Thickness set on the layer before initialization with the crosshair
			// default.
			this.CrosshairModel.Thickness = Defaults.CrosshairLineThickness;
		}

		[Infragistics.Portable.Runtime.UnownedAttribute]
		private Infragistics.Portable.Graphics.Shapes.Path LineCreate()
		{
			Infragistics.Portable.Graphics.Shapes.Path line = new Infragistics.Portable.Graphics.Shapes.Path();
			line.RenderTransform = new Infragistics.Portable.Graphics.Media.TranslateTransform();

			// A shape missing from VisibleLines would be neither rendered nor exported.
			this.VisibleLines.Add(line);
			return line;
		}

		[Infragistics.Portable.Runtime.UnownedAttribute]
		private void LineActivate(Infragistics.Portable.Graphics.Shapes.Path line)
		{
			line.Visibility = Infragistics.Portable.Components.UI.Visibility.Visible;
		}

		[Infragistics.Portable.Runtime.UnownedAttribute]
		private void LineDisactivate(Infragistics.Portable.Graphics.Shapes.Path line)
		{
			line.Visibility = Infragistics.Portable.Components.UI.Visibility.Collapsed;
		}

		[Infragistics.Portable.Runtime.UnownedAttribute]
		private void LineDestroy(Infragistics.Portable.Graphics.Shapes.Path line)
		{
			// Only removes the shape from VisibleLines; nothing else about it changes here.
			this.VisibleLines.Remove(line);
		}

		public void SetLineHeight(Infragistics.Portable.Graphics.Shapes.Path line, double y, double left, double right)
		{
			// Skips rebuilding when the stored segment already runs from (left, y) to (right, y).
			// A Data value of any type other than LineGeometry makes the cast throw.
			if (line.Data == null || ((Infragistics.Portable.Graphics.Media.LineGeometry)line.Data).EndPoint.X != right || ((Infragistics.Portable.Graphics.Media.LineGeometry)line.Data).StartPoint.X != left || ((Infragistics.Portable.Graphics.Media.LineGeometry)line.Data).StartPoint.Y != y || ((Infragistics.Portable.Graphics.Media.LineGeometry)line.Data).EndPoint.Y != y)
			{
				Infragistics.Portable.Graphics.Media.LineGeometry line2 = new Infragistics.Portable.Graphics.Media.LineGeometry()
				{
				StartPoint = new Infragistics.Portable.Point(left, y),
				EndPoint = new Infragistics.Portable.Point(right, y)
				};
				line.Data = line2;
			}

		}

		public Infragistics.Portable.Graphics.Media.Brush GetBrightenedBrush(Infragistics.Portable.Graphics.Media.Brush brush, double additionalBrightness)
		{
			if (brush == null)
			{
				return brush;
			}
			// Brightening goes through BrushUtil.GetLightened with the given amount.
			return Infragistics.Portable.BrushUtil.GetLightened(brush, additionalBrightness);
		}

		public Infragistics.Portable.Graphics.Media.Brush GetSaturatedBrush(Infragistics.Portable.Graphics.Media.Brush brush, double additionalSaturation)
		{
			if (brush == null)
			{
				return brush;
			}
			return Infragistics.Portable.BrushUtil.GetSaturated(brush, additionalSaturation);
		}

		public Infragistics.Portable.Graphics.Media.Brush GetOpacityShiftedBrush(Infragistics.Portable.Graphics.Media.Brush brush, double shiftAmount)
		{
			if (brush == null)
			{
				return brush;
			}
			// The new brush keeps R, G and B, and Color is the only property set. Alpha is
			// multiplied, so A 255 with shiftAmount 0.4 becomes 102 after the byte cast.
			Infragistics.Portable.Graphics.Media.Brush brushShifted = new Infragistics.Portable.Graphics.Media.Brush()
			{
			Color = Infragistics.Portable.Graphics.Media.Color.FromArgb((byte)(brush.Color.A * shiftAmount), brush.Color.R, brush.Color.G, brush.Color.B)
			};
			return brushShifted;
		}

		protected override void RenderOverride(Infragistics.RenderingContext context, bool isHitContext)
		{
			base.RenderOverride(context, isHitContext);

			// Nothing is drawn during hit testing or when the context says not to render.
			if (context.ShouldRender && !isHitContext)
			{
				int j = 0;
				for (j = 0; j < this.VisibleLines.Count; j++)
				{
					Infragistics.Portable.Graphics.Shapes.Path line = this.VisibleLines[j];
					if (line.Visibility == Infragistics.Portable.Components.UI.Visibility.Visible)
					{
						context.RenderPath(line);
					}
				}
			}
		}

		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);

			int j = 0;
			for (j = 0; j < this.VisibleLines.Count; j++)
			{
				// Each shape is exported under the "crosshairLine", "Main" and "Crosshair" labels,
				// whatever its Visibility.
				this.Model.SeriesVisualDataManager.ExportPathData(svd, this.VisibleLines[j], "crosshairLine", "Main", "Crosshair");
			}
		}
	}

}
