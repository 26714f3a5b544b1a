/*
 * Turns a pointer position into axis annotation data, then into annotations shown on the axes.
 * Prepare converts the pixel position to an x and a y axis value and appends one entry, with its
 * styling, to each of the frame's parallel X or Y lists; Clear empties those lists.
 * UpdateAnnoations walks the lists by index and takes one pooled AxisAnnotation per entry from a
 * pool kept per axis. It copies the styling onto that annotation, trims each pool to the number
 * used and drops the pools of axes that got no entry. Every list is read at the same index, so all
 * the X lists, and all the Y lists, must stay the same length.
 */
namespace Infragistics.Controls.Charts
{
    using System.Collections.Generic;
    using Infragistics.Portable;
    using Infragistics.Portable.Graphics.Media;
    using System;
    
    internal class AxisAnnotationFrameManager
    {
        /// <summary>
        /// Get Contrasting sense color for passed in brush. If the brush is a gradient
        /// without stops then the dark color is returned.
        /// </summary>
        /// <param name="brush">The base brush to evaluate</param>
        /// <param name="darkColor">Color desired when the base brush is light or has no gradient stops</param>
        /// <param name="lightColor">Color desired when the base brush is dark.</param>
        public static Brush GetContrasting(Brush brush, Infragistics.Portable.Graphics.Media.Color darkColor, Infragistics.Portable.Graphics.Media.Color lightColor)
        {
			// Only a LinearGradientBrush is treated as a gradient; any other brush is read through
			// its Color, so brush must not be null on that path.
			LinearGradientBrush gradientBrush = brush as LinearGradientBrush;
			
			Color col;
			
			if (gradientBrush != null)
			{
				if (gradientBrush.GradientStops == null
					|| gradientBrush.GradientStops.Length < 1)
				{
					Brush solidBrush = new Brush { Color = darkColor };
					return solidBrush;
				}
				else {
					// A gradient is judged by its first stop only; later stops are ignored.
					col = gradientBrush.GradientStops[0].Color;
				}
			}
			else {
				col = brush.Color;
			}
            
			// Element 3 of each four-value AHSL array is the one compared below: one ratio weighs
			// the base against the dark color, the other weighs the light color against the base.
			double[] baseValues = ColorUtil.GetAHSL(col);

            double[] lightValues = ColorUtil.GetAHSL(lightColor);
            double[] darkValues = ColorUtil.GetAHSL(darkColor);

            //evaluate which color has better contrast with the base color.
            //avoid dividing 0, we need at least some value for the next step
            double lightC = ((baseValues[3] + 0.05) / (darkValues[3] + 0.05));
            double darkC = ((lightValues[3] + 0.05) / (baseValues[3] + 0.05));


            // Example with element 3 at 0.9 for the base, 0.4 for dark and 1.0 for light: lightC =
            // 0.95 / 0.45 ≈ 2.11 and darkC = 1.05 / 0.95 ≈ 1.11, so the dark color wins; with a
            // base of 0.2, lightC ≈ 0.56 and darkC = 4.2, so the light color wins. A tie goes to
            // the light color.
            if (lightC > darkC)
            {
                Brush solidBrush = new Brush { Color = darkColor };
                return solidBrush;
            }
            else
            {
                Brush solidBrush = new Brush { Color = lightColor };
                return solidBrush;

            }

        }

		/// <summary>
		/// Appends at most one entry per axis direction and never clears first, so entries pile up
		/// across calls until Clear runs. A direction the series has no axis for gets nothing.
		/// </summary>
		public static void Prepare(AxisAnnotationFrame f, Point pos, Series series, SeriesViewer seriesViewer, Infragistics.Portable.Rect effectiveViewportRect,
			Brush seriesBrush,
			Brush xAxisAnnotationBackground, double xAxisAnnotationBackgroundCornerRadius, Brush xAxisAnnotationTextColor, Brush xAxisAnnotationOutline, Thickness xAxisAnnotationPadding, double xAxisAnnotationStrokeThickness,
			Brush yAxisAnnotationBackground, double yAxisAnnotationBackgroundCornerRadius, Brush yAxisAnnotationTextColor, Brush yAxisAnnotationOutline, Thickness yAxisAnnotationPadding, double yAxisAnnotationStrokeThickness,
			bool showXAnnotation, bool showYAnnotation)
        {
            Axis[] axes = series.GetAxes();
            Axis xAx = null;
            Axis yAx = null;

            // If the series reports several axes of one orientation, the last one in the array is
            // the one used.
            for (int i = 0; i < axes.Length; i++)
            {
                if (axes[i].IsVertical)
                {
                    yAx = axes[i];
                }
                else
                {
                    xAx = axes[i];
                }
            }

            // Fallback text colors passed to GetContrasting: the gray is chosen on light
            // backgrounds and the white on dark ones.
            Color defaultTextColor = Infragistics.Portable.Graphics.Media.Color.FromArgb(255, 102, 102, 102);
            Color oppositeColor = Infragistics.Portable.Graphics.Media.Color.FromArgb(255, 255, 255, 255);

            if (xAx != null)
            {
                // The scaler params map between the viewer's visible window and the axis viewport,
                // honouring inversion and the effective viewport, so the pixel X of pos becomes a
                // value in axis units.
                ScalerParams p = new ScalerParams(seriesViewer.ActualWindowRect, xAx.ViewportRect, xAx.IsInverted);
                p.EffectiveViewportRect = effectiveViewportRect;

                double yIntersection = xAx.GetUnscaledValue(pos.X, p);
                // The same unscaled value goes into both lists; UpdateAnnoations uses the value
                // list for the label text and the position list for the annotation's Value.
                f.XAxisValues.Add(yIntersection);
                f.XAxisValuePositions.Add(yIntersection);


                if (xAxisAnnotationBackground != null)
                {
                    f.XAxisAnnotationBackgrounds.Add(xAxisAnnotationBackground);
                }
                else
                {
                    // Without an explicit background the series brush is used, and whichever brush
                    // is stored here is what the text contrast below is judged against.
                    f.XAxisAnnotationBackgrounds.Add(seriesBrush);
                }


                f.XAxisAnnotationBackgroundCornerRadius.Add(xAxisAnnotationBackgroundCornerRadius);


                // A null text color is replaced by the gray or the white, chosen against the
                // background entry just appended, which is read back as the last list item.
                if (xAxisAnnotationTextColor != null)
                {
                    f.XAxisAnnotationTextColors.Add(xAxisAnnotationTextColor);
                }
                else {
                    //need to find light-color or dark-color based on the brush passed in, 
                    //we have two variants, light and dark, and we need to find the color
                    //contrasting with that brush
                    
                    f.XAxisAnnotationTextColors.Add(GetContrasting(f.XAxisAnnotationBackgrounds[f.XAxisAnnotationBackgrounds.Count - 1], defaultTextColor, oppositeColor));
                }

				f.XAxisAnnotationPaddingsLeft.Add(xAxisAnnotationPadding.Left);
				f.XAxisAnnotationPaddingsTop.Add(xAxisAnnotationPadding.Top);
				f.XAxisAnnotationPaddingsRight.Add(xAxisAnnotationPadding.Right);
				f.XAxisAnnotationPaddingsBottom.Add(xAxisAnnotationPadding.Bottom);

				// Both branches append the given value, so a NaN thickness or a null outline still
				// takes a slot and the list indices stay aligned.
				if(!double.IsNaN(xAxisAnnotationStrokeThickness))
				{
					f.XAxisAnnotationStrokeThicknesses.Add(xAxisAnnotationStrokeThickness);
				}
				else {
					f.XAxisAnnotationStrokeThicknesses.Add(double.NaN);
				}

				if (xAxisAnnotationOutline != null)
				{
					f.XAxisAnnotationOutlines.Add(xAxisAnnotationOutline);
				}
				else {
					f.XAxisAnnotationOutlines.Add(null);
				}

                // A hidden annotation still gets its values and styling, but a null axis slot;
                // UpdateAnnoations skips entries whose axis is null.
                if (showXAnnotation)
                {
                    f.XAxes.Add(xAx);
                }
                else {
                    f.XAxes.Add(null);
                }
            }

            // The y branch mirrors the x branch, using pos.Y and the Y lists.
            if (yAx != null)
            {
                ScalerParams p = new ScalerParams(seriesViewer.ActualWindowRect, yAx.ViewportRect, yAx.IsInverted);
                p.EffectiveViewportRect = effectiveViewportRect;
                double yIntersection = yAx.GetUnscaledValue(pos.Y, p);
                
                f.YAxisValues.Add(yIntersection);
                f.YAxisValuePositions.Add(yIntersection);

                if (yAxisAnnotationBackground != null)
                {
                    f.YAxisAnnotationBackgrounds.Add(yAxisAnnotationBackground);
                }
                else
                {
                    f.YAxisAnnotationBackgrounds.Add(seriesBrush);
                }

                f.YAxisAnnotationBackgroundCornerRadius.Add(yAxisAnnotationBackgroundCornerRadius);

                if (yAxisAnnotationTextColor != null)
                {
                    f.YAxisAnnotationTextColors.Add(yAxisAnnotationTextColor);
                }
                else
                {
                    f.YAxisAnnotationTextColors.Add(GetContrasting(f.YAxisAnnotationBackgrounds[f.YAxisAnnotationBackgrounds.Count - 1], defaultTextColor, oppositeColor));
                }

				f.YAxisAnnotationPaddingsLeft.Add(yAxisAnnotationPadding.Left);
				f.YAxisAnnotationPaddingsTop.Add(yAxisAnnotationPadding.Top);
				f.YAxisAnnotationPaddingsRight.Add(yAxisAnnotationPadding.Right);
				f.YAxisAnnotationPaddingsBottom.Add(yAxisAnnotationPadding.Bottom);

				if (!double.IsNaN(yAxisAnnotationStrokeThickness))
				{
					f.YAxisAnnotationStrokeThicknesses.Add(yAxisAnnotationStrokeThickness);
				}
				else
				{
					f.YAxisAnnotationStrokeThicknesses.Add(double.NaN);
				}

				if (yAxisAnnotationOutline != null)
				{
					f.YAxisAnnotationOutlines.Add(yAxisAnnotationOutline);
				}
				else {
					f.YAxisAnnotationOutlines.Add(null);
				}

                if (showYAnnotation)
                {
                    f.YAxes.Add(yAx);
                }
                else
                {
                    f.YAxes.Add(null);
                }
            }
        }

        /// <summary>
        /// Clear the member lists
        /// </summary>
        /// <param name="f"></param>
        public static void Clear(AxisAnnotationFrame f)
        {
            // Every list Prepare appends to is emptied here, so the X lists and the Y lists all
            // restart at length zero and stay aligned.
            f.XAxes.Clear();
            f.YAxes.Clear();

            f.XAxisValues.Clear();
            f.YAxisValues.Clear();

            f.XAxisValuePositions.Clear();
            f.YAxisValuePositions.Clear();

            f.XAxisAnnotationBackgrounds.Clear();
            f.XAxisAnnotationBackgroundCornerRadius.Clear();
            f.XAxisAnnotationOutlines.Clear();

            f.XAxisAnnotationPaddingsLeft.Clear();
            f.XAxisAnnotationPaddingsTop.Clear();
            f.XAxisAnnotationPaddingsRight.Clear();
            f.XAxisAnnotationPaddingsBottom.Clear();

            f.XAxisAnnotationStrokeThicknesses.Clear();
            
            f.XAxisAnnotationTextColors.Clear();

            f.YAxisAnnotationBackgrounds.Clear();
            f.YAxisAnnotationBackgroundCornerRadius.Clear();
            f.YAxisAnnotationOutlines.Clear();

            f.YAxisAnnotationPaddingsLeft.Clear();
            f.YAxisAnnotationPaddingsTop.Clear();
            f.YAxisAnnotationPaddingsRight.Clear();
            f.YAxisAnnotationPaddingsBottom.Clear();

            f.YAxisAnnotationStrokeThicknesses.Clear();
            
            f.YAxisAnnotationTextColors.Clear();
        }

        /// <summary>
        /// Rounds a value on a numeric axis to a number of decimals; a value on a non-numeric axis
        /// comes back unchanged.
        /// </summary>
        private static double ApplyPrecision(double val, Axis axis, int fixedPrecision)
        {
            if (!axis.IsNumeric)
            {
                return val;
            }

            int precision = 0;

            // A non-negative fixedPrecision is used as given; any negative value asks for a
            // precision derived from the axis interval.
            if (fixedPrecision >= 0)
            {
                precision = fixedPrecision;
            }
            else
            {
                double interval = axis.ResolveActualInterval();

                // Gives one digit more than the interval's leading decimal place. Interval 0.25
                // gives log10 ≈ -0.60 and floor -1, so 1, then 2 digits. Interval 50 gives floor
                // 1, clamped to 0, then 1 digit. Interval 0 gives 0, then 1.
                precision = (interval == 0) ? 0 : (int)Math.Max(-Math.Floor(Math.Log10(interval)), 0);

                precision++;
            }

            return Math.Round(val, precision);
        }

        /// <summary>
        /// modified is a by-value bool, so setting it here only affects the forced axis render at
        /// the end. A caller passing true forces that step whenever forceAxisUpdate is also true.
        /// </summary>
        public static void UpdateAnnoations(object owner, AxisAnnotationFrame frame, [Infragistics.Portable.Runtime.SwiftMutableParameter] bool modified, Dictionary<Axis, Pool<AxisAnnotation>> annotationPools, List<Axis> currentAxes, bool forceAxisUpdate, 
			int xFixedPrecision, int yFixedPrecision, AxisFormatLabelHandler xAxisFormat, 
			AxisFormatLabelHandler yAxisFormat)
        {
            // The list keeps first-seen order for the later loops, and the set gives quick
            // membership checks. Both hold only the axes that got at least one annotation in this
            // call.
            List<Axis> activeAxesThisFrame = new List<Axis>();
            
            HashSet<Axis> activeAxesThisFrame2 = new HashSet<Axis>();

            // Counts the annotations handed out per axis in this call. X and Y entries share it,
            // so an axis that appears in both keeps numbering from where the X loop stopped.
            Dictionary<Axis, int> nextAnnotationMap = new Dictionary<Axis, int>();


            for (int i = 0; i < frame.XAxisValues.Count; i++)
            {
                // NaN values and null axes are skipped entirely and take no pool slot.
                if (!double.IsNaN(frame.XAxisValues[i]))
                {
                    var axis = frame.XAxes[i];
                    if (axis != null)
                    {
                        if (!activeAxesThisFrame2.Contains(axis))
                        {
                            activeAxesThisFrame.Add(axis);
                            //start at the beginning, whenever we render, so we reuse
                            //the pool on each render.
                            nextAnnotationMap[axis] = 0;
                            activeAxesThisFrame2.Add(axis);
                        }
                        Pool<AxisAnnotation> pool;
                        // A pool is created the first time an axis needs one. Its Activate and
                        // Disactivate add the annotation to, or remove it from, that axis's
                        // AutoAnnotations, and the axis is recorded in currentAxes for later
                        // cleanup.
                        if (!annotationPools.ContainsKey(axis))
                        {
                            pool = new Pool<AxisAnnotation>();

                            pool.Create = () =>
                            {
                                return new AxisAnnotation() { };
                            };

                            var a = axis;

                            pool.Destroy = (aa) => { }; 
                            pool.Activate = (aa) => { a.AutoAnnotations.Add(aa); }; 
                            pool.Disactivate = (aa) => { a.AutoAnnotations.Remove(aa); }; 

                            annotationPools[axis] = pool;
                            currentAxes.Add(axis);
                        }
                        else {
                            pool = annotationPools[axis];
                        }

                        // Slot numbers restart at 0 on every call, so last call's annotations are
                        // reused in order. For example, two X entries on axis A take slots 0 and
                        // 1, leaving A's count at 2.
                        AxisAnnotation aa2 = pool[nextAnnotationMap[axis]];
                        nextAnnotationMap[axis]++;

                        // CheckDirty is cleared before the property assignments and read after
                        // them, so modified turns true only when the flag gets set during these
                        // assignments.
                        aa2.CheckDirty = false;

                        aa2.Value = frame.XAxisValuePositions[i];
                        double v = frame.XAxisValues[i];

                        // A format handler gets the raw value. Without one, the value is rounded
                        // by ApplyPrecision and labelled by the axis, and an axis with no
                        // SeriesViewer keeps its previous Text.
                        if (xAxisFormat != null)
                        {
                            string text = xAxisFormat(v);
                            aa2.Text = text; 
                        }
                        else
                        {
							v = ApplyPrecision(v, axis, xFixedPrecision);

							if(axis.SeriesViewer != null)
							{
								aa2.Text = axis.GetValueLabel(v);
							}
                        }

                        // All styling is read at index i, which relies on Prepare having appended
                        // to every X list for each entry.
                        aa2.TextColor = frame.XAxisAnnotationTextColors[i];
                        aa2.Background = frame.XAxisAnnotationBackgrounds[i];
                        aa2.BackgroundCornerRadius = frame.XAxisAnnotationBackgroundCornerRadius[i];
                        aa2.BackgroundPadding = new Thickness(
                            frame.XAxisAnnotationPaddingsLeft[i],
                            frame.XAxisAnnotationPaddingsTop[i],
                            frame.XAxisAnnotationPaddingsRight[i],
                            frame.XAxisAnnotationPaddingsBottom[i]);
                        aa2.Outline = frame.XAxisAnnotationOutlines[i];
	                    aa2.StrokeThickness = frame.XAxisAnnotationStrokeThicknesses[i];

                        if (aa2.CheckDirty)
                        {
                            modified = true;
                            aa2.CheckDirty = false;
                        }
                    }
                }
            }

            // Same steps for the Y entries, using the Y lists, yAxisFormat and yFixedPrecision.
            for (int i = 0; i < frame.YAxisValues.Count; i++)
            {
                if (!double.IsNaN(frame.YAxisValues[i]))
                {
                    var axis = frame.YAxes[i];
                    if (axis != null)
                    {
                        if (!activeAxesThisFrame2.Contains(axis))
                        {
                            activeAxesThisFrame.Add(axis);
                            //start at the beginning, whenever we render, so we reuse
                            //the pool on each render.
                            nextAnnotationMap[axis] = 0;
                            activeAxesThisFrame2.Add(axis);
                        }

                        Pool<AxisAnnotation> pool;
                        if (!annotationPools.ContainsKey(axis))
                        {
                            pool = new Pool<AxisAnnotation>();

                            var a = axis;

                            pool.Create = () =>
                            {
                                return new AxisAnnotation() { };
                            }; 
                            pool.Destroy = (aa) => { };
                            pool.Activate = (aa) => { a.AutoAnnotations.Add(aa); }; 
                            pool.Disactivate = (aa) => { a.AutoAnnotations.Remove(aa); };

                            annotationPools[axis] = pool;
                            currentAxes.Add(axis);
                        }
                        else {
                            pool = annotationPools[axis];
                        }

                        AxisAnnotation aa2 = pool[nextAnnotationMap[axis]];
                        nextAnnotationMap[axis]++;
                        aa2.CheckDirty = false;


                        double v = frame.YAxisValues[i];
                        aa2.Value = frame.YAxisValuePositions[i];
                        if (yAxisFormat != null)
                        {
                            string text = yAxisFormat(v);
                            aa2.Text = text; 
                        }
                        else
                        {
							v = ApplyPrecision(v, axis, yFixedPrecision);

							if(axis.SeriesViewer != null)
							{
								aa2.Text = axis.GetValueLabel(v);
							}
                        }

                        aa2.TextColor = frame.YAxisAnnotationTextColors[i];
                        aa2.Background = frame.YAxisAnnotationBackgrounds[i];
                        aa2.BackgroundCornerRadius = frame.YAxisAnnotationBackgroundCornerRadius[i];
                        aa2.BackgroundPadding = new Thickness(
                            frame.YAxisAnnotationPaddingsLeft[i],
                            frame.YAxisAnnotationPaddingsTop[i],
                            frame.YAxisAnnotationPaddingsRight[i],
                            frame.YAxisAnnotationPaddingsBottom[i]);
                        aa2.Outline = frame.YAxisAnnotationOutlines[i];
						aa2.StrokeThickness = frame.YAxisAnnotationStrokeThicknesses[i];
						
                        if (aa2.CheckDirty)
                        {
                            modified = true;
                            aa2.CheckDirty = false;
                        }
                    }
                }
            }

            // Setting Count to the number of slots handed out trims each active pool to exactly
            // what this call used. For example, an axis that had 3 annotations last time and 2 now
            // keeps 2.
            for (int i = 0; i < activeAxesThisFrame.Count; i++)
            {
                if (annotationPools.ContainsKey(activeAxesThisFrame[i]))
                {
                    annotationPools[activeAxesThisFrame[i]].Count = nextAnnotationMap[activeAxesThisFrame[i]];
                }
            }

            // Axes that had a pool but got no annotation in this call lose it, and iterating
            // backwards lets RemoveAt run without skipping an item. Count drops to zero while the
            // callbacks are still attached; only then are they detached and the pool removed. Any
            // removal sets modified.
            for (int i = currentAxes.Count - 1; i >= 0; i--)
            {
                if (!activeAxesThisFrame2.Contains(currentAxes[i]))
                {
                    modified = true;
                    var pool = annotationPools[currentAxes[i]];
                    pool.Count = 0;
                    pool.Activate = null;
                    pool.Create = null;
                    pool.Destroy = null;
                    pool.Disactivate = null;
                    annotationPools.Remove(currentAxes[i]);
                    currentAxes.RemoveAt(i);
                }
            }

            // Only axes active in this call are re-rendered, and only those whose content is
            // flagged dirty; the flag is cleared after each render.
            if (modified && forceAxisUpdate)
            {
                for (int i = 0; i < activeAxesThisFrame.Count; i++)
                {
                    var ax = activeAxesThisFrame[i];

                    if (ax.ContentInfo.IsDirty)
                    {
                        ax.DoRenderAxis(true);
                        ax.ContentInfo.IsDirty = false;
                    }
                }
            }
        }
    }
}
