/*
 * Draws one chart callout, made of a leader line and a rounded, padded box that holds text, placed
 * at CanvasLeft and CanvasTop. Setting Content or TargetPoint measures the text through the owning
 * layer view and stores the measured size on the text block. It then asks
 * CalloutViewHelper.UpdateLeader to lay out the line, and keeps the returned thickness as the
 * margin that offsets the box. Render and Export reuse that stored size and margin. Only those two
 * setters refresh them, so changing CalloutPadding alone leaves the margin as it was.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	internal class CalloutView 
	{
		[Weak]
		private CalloutLayerView _owner;
		private Infragistics.Portable.Components.UI.Controls.TextBlock _text;
		private Rectangle _border;
		private Infragistics.Portable.Graphics.Shapes.Line _line;
		private Thickness _margin;
		private double _cornerRadius;
		private DataContext _context;

		/// <summary>
		/// The leader line starts black and 2 units thick and takes no part in hit testing. The
		/// border has no stroke until CalloutStrokeThickness is set.
		/// </summary>
		public CalloutView( CalloutLayerView owner )
		{
			this._line = new Infragistics.Portable.Graphics.Shapes.Line();
			this._line.IsHitTestVisible = false;
			this._line.Stroke = new Brush()
			{
				Color = Color.FromArgb(255, 0, 0, 0)
			};
			this._line.StrokeThickness = 2;

			this._text = new Infragistics.Portable.Components.UI.Controls.TextBlock();
			this._border = new Rectangle();
			this._border.StrokeThickness = 0;
			this._owner = owner;
			this.Visibility = Infragistics.Portable.Components.UI.Visibility.Visible;
		}

		public Visibility Visibility { get; set; }

		/// <summary>
		/// Each Save is paired with a Restore at the end, so neither the shift to the callout's
		/// origin nor the margin offset carries into later drawing. The line is drawn in the
		/// callout's frame before the margin offset is applied, and the box and text are drawn
		/// after it.
		/// </summary>
		public void Render(RenderingContext context)
		{
			context.Save();
			context.Translate(this.CanvasLeft, this.CanvasTop);
			this._border.RenderTransform = 
				new Infragistics.Portable.Graphics.Media.TranslateTransform()
				{
					X = this._margin.Left, 
					Y = this._margin.Top
				};
			context.RenderLine(this._line);
			context.Save();
			// The box size is the text size stored by GetSize plus padding. For example, text of
			// 40x12 with padding 4 on every side gives a 48x20 box.
			this._border.Width = 
				this._text.ActualWidth +
				this._padding.Left +
				this._padding.Right;
			this._border.Height =
				this._text.ActualHeight +
				this._padding.Top +
				this._padding.Bottom;
			this._border.RadiusX = this._cornerRadius;
			this._border.RadiusY = this._cornerRadius;
			context.ApplyTransform(this._border.RenderTransform);
			context.RenderRectangle(this._border);
			// The text sits at the padding offset inside the box, in the box's shifted frame.
			this._text.CanvasTop = this._padding.Top;
			this._text.CanvasLeft = this._padding.Left;
			context.RenderTextBlock(this._text);
			context.Restore();
			context.Restore();
		}

		private Infragistics.Portable.Point _targetPoint = new Infragistics.Portable.Point(0, 0);
		public Infragistics.Portable.Point TargetPoint
		{
			get
			{
				return this._targetPoint;
			}
			set
			{
				// Only a changed coordinate triggers measuring and leader layout; assigning an
				// equal point does nothing.
				if (this._targetPoint.X != value.X ||
					this._targetPoint.Y != value.Y)
				{					
					var size = this.GetSize();
					double height = size.Height;
					double width = size.Width;
					this._targetPoint = value;
					// UpdateLeader receives the new point and the padded size and is handed the
					// line. Its returned thickness becomes the box offset used by Render and
					// Export.
					var thickness = Infragistics.Controls.Charts.CalloutViewHelper.UpdateLeader(
						this.TargetPoint, width, height, this._line);
					this._margin = thickness;
				}
			}
		}

		public Brush CalloutTextColor
		{
			get
			{
				return this._text.Fill;
			}
			set
			{
				this._text.Fill = value;
			}
		}

		public Brush CalloutOutline { get { return this._border.Stroke; } set { this._border.Stroke = value; } }
		public Brush CalloutLeaderBrush { get { return this._line.Stroke; } set { this._line.Stroke = value; } }
		public Brush CalloutBackground { get { return this._border.Fill; } set { this._border.Fill = value; } }
		public double CalloutStrokeThickness { get { return this._border.StrokeThickness; } set { this._border.StrokeThickness = value; } }
		private Thickness _padding = new Thickness(0);
		public Thickness CalloutPadding { get { return _padding; } set { _padding = value; } }
		public double CalloutCornerRadius { get { return this._cornerRadius; } set { this._cornerRadius = value; } }
		/// <summary>
		/// The getter returns the text string, not the object that was assigned, and null is stored
		/// as an empty string. Every set measures again and lays out the leader again, even when
		/// the text is unchanged.
		/// </summary>
		public object Content { 
			get
			{
				return _text.Text;
			}
			set
			{
				if (value == null)
				{
					this._text.Text = "";	
				}
				else
				{
					_text.Text = value.ToString();	
				}
				var size = GetSize();
				double height = size.Height;
				double width = size.Width;
				var thickness = Infragistics.Controls.Charts.CalloutViewHelper.UpdateLeader(
					this.TargetPoint, width, height, this._line);
				this._margin = thickness;
			}
		}

		public double CanvasLeft { get; set; }

		public double CanvasTop { get; set; }

		/// <summary>
		/// Measures through the owner and stores the raw text size on the text block for Render. It
		/// returns the size with padding added.
		/// </summary>
		public Infragistics.Portable.Size GetSize()
		{
			var size = this._owner.MeasureText(this._text);
			this._text.ActualWidth = size.Width;
			this._text.ActualHeight = size.Height;
			return new Infragistics.Portable.Size(
				size.Width + this._padding.Left + this._padding.Right,
				size.Height + this._padding.Top + this._padding.Bottom);
		}

		/// <summary>
		/// One DataContext per view is created on the first call and updated on later calls. It is
		/// handed to the wrapper's label only when a label exists.
		/// </summary>
		public void SetContext(
			Series series, 
			CalloutAnnotationWrapper wrapper, 
			object context)
		{
			if (this._context == null)
			{
				this._context = new DataContext();
			}

			this._context.Series = series;
			this._context.Item = context;
			if (wrapper.Label != null)
			{
				wrapper.Label.Data = this._context;    
			}
		}

		/// <summary>
		/// Passes the callout origin, the margin offset and the three shapes to the layer's visual
		/// data manager under the "callout" key.
		/// </summary>
		[SwiftClientName("exportData")]
		[DartClientName( "exportData" )]
		public void Export( CalloutLayer layer, Infragistics.Portable.FontInfo font, object svd )
		{
			layer.SeriesVisualDataManager.ExportCalloutData(
				this.CanvasLeft, this.CanvasTop, 
				this._margin.Left, this._margin.Top, 
				svd,
				this._border, this._text, font, this._line, "callout", new [] { "Main", "Callout" } );
		}
	}
}
