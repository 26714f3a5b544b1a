/*
 * Works out the on-screen bounds of a text block after its render transform, and gives Rect a
 * short text form for export.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Portable.VisualData;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Charts.VisualData
{
	internal static class VisualExportHelper
	{
		/// <summary>
		/// Starts from the block's canvas rectangle and returns it unchanged when there is no
		/// transform. A rotation, alone or inside a group, is applied about its own center, then a
		/// translation from the group shifts the result. If a group holds several of either kind,
		/// the last one wins. Example: a block at (10, 20) in a group that only translates by (5,
		/// -3) ends at (15, 17).
		/// </summary>
		public static Rect GetRotatedBounds(TextBlock textBlock)
		{
			Point topLeft = new Point(textBlock.CanvasLeft, textBlock.CanvasTop);
			Rect bounds = new Rect(topLeft.X, topLeft.Y, textBlock.ActualWidth, textBlock.ActualHeight);
			
			var transform = textBlock.RenderTransform;

			if (transform == null)
				return bounds;
			double angle = 0;
			double translateX = 0;
			double translateY = 0;

			RotateTransform rotate = null;
			if (transform is RotateTransform)
			{
				rotate = transform as RotateTransform;
				angle = rotate.Angle;
			}
			else if (transform is TransformGroup)
			{
				foreach (var child in (transform as TransformGroup).Children){
					if (child is RotateTransform)
					{
						rotate = child as RotateTransform;
						angle = rotate.Angle;
					}
					if (child is TranslateTransform){
						TranslateTransform translate = child as TranslateTransform;
						translateX = translate.X;
						translateY = translate.Y;
					}
				}
			}
			if (rotate != null)
			{
				bounds = RectUtil.RotateAboutPoint(bounds, rotate.CenterX, rotate.CenterY, angle);
				
			}
			bounds.X += translateX;
			bounds.Y += translateY;
			return bounds;
		}

	}

	internal static class VisualDataSerializer
	{
		/// <summary>
		/// Writes left, top, width and height in that order, as an object literal.
		/// </summary>
		public static string Serialize(this Rect rect)
		{
			return "{ left: " + rect.Left.ToString() + ", top: " + rect.Top.ToString() + ", width: " + rect.Width.ToString() + ", height: " + rect.Height.ToString() + " }";
		}
	}
}
