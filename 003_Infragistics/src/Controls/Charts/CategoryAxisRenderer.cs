/*
 * Supplies the category-axis steps of axis rendering. It works out the major interval, the minor
 * count and the span of tick indexes for the visible range, turns a tick index into a category
 * label, and draws minor lines at the group centers of each category. Values from the snapper can
 * be replaced by overrides in the current RangeInfo, where -1 means no override. Label lookup and
 * drawing go through the inherited GetLabelForItem, GetGroupCenter, Scaling and Line delegates.
 * RenderMinorLines switches CurrentRenderingInfo to the minor style around each Line call.
 */
using System;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Graphics;


namespace Infragistics.Controls.Charts
{
    internal class CategoryAxisRenderer : AxisRendererBase
    {
		#region methods
        public CategoryAxisRenderer(AxisLabelManager labelManager)
            : base(labelManager)
        {

        }

		/// <summary>
		/// Any rendering parameters are accepted, and non-category ones are treated as Mode0.
		/// CurrentRangeInfo must be set, since its fields are read without a check. first and last
		/// are tick indexes counted from ActualMinimumValue and rounded outward, so partly visible
		/// ticks are included. For example, ActualMinimumValue 0, visible range 2.5 to 7.2 and
		/// interval 2 give 1.25 floored to 1 and 3.6 ceiled to 4.
		/// </summary>
		internal void GetSnapperInfoInternal(AxisRenderingParametersBase renderingParams, out double interval, out int minorCount, out int first, out int last)
		{
			CategoryAxisRenderingParameters categoryRenderingParams = renderingParams as CategoryAxisRenderingParameters;
			CategoryMode categoryMode = CategoryMode.Mode0;
			if (categoryRenderingParams != null)
			{
				categoryMode = categoryRenderingParams.CategoryMode;
			}
			LinearCategorySnapper snapper = new LinearCategorySnapper(
				renderingParams.CurrentRangeInfo.VisibleMinimum,
				renderingParams.CurrentRangeInfo.VisibleMaximum,
				renderingParams.CurrentRangeInfo.Resolution,
				renderingParams.Interval,
				categoryMode,
				renderingParams.HeuristicResolution);
			interval = snapper.Interval;
			// The override has to be applied before first and last are computed, because both
			// divide by the final interval.
			if (renderingParams.CurrentRangeInfo.IntervalOverride != -1)
			{
				interval = renderingParams.CurrentRangeInfo.IntervalOverride;
			}
			double floor = Math.Floor((renderingParams.CurrentRangeInfo.VisibleMinimum - renderingParams.ActualMinimumValue) / interval);
			double ceil = Math.Ceiling((renderingParams.CurrentRangeInfo.VisibleMaximum - renderingParams.ActualMinimumValue) / interval);

			first = (int)floor;
			last = (int)ceil;
			minorCount = (int)snapper.MinorCount;
			// This uses the same -1 convention as the interval override, and any other value
			// replaces the snapper's minor count.
			if (renderingParams.CurrentRangeInfo.MinorCountOverride != -1)
			{
				minorCount = renderingParams.CurrentRangeInfo.MinorCountOverride;
			}
		}

		/// <summary>
		/// Returns a label to be drawn at the given offset for this axis.
		/// </summary>
		/// <param name="renderingParams">The rendering parameters.</param>
		/// <param name="unscaledValue">The unscaled value representing the absolute data value at
		/// the given offset.</param>
		/// <param name="index">The zero - based index of the tickmark from either MinimumValue (Mode0
		/// or the first category if Mode2) or from the second category (if in Mode2).</param>
		/// <param name="interval">The interval between each label.</param>
		/// <returns>The label to actually be drawn. The default implementation of this method typically
		/// returns the value determined by TranslateCategoryValuesMethod.
		/// </returns>
        protected internal override object GetLabel(
                AxisRenderingParametersBase renderingParams,
                double unscaledValue,
                int index,
                double interval)
        {
            CategoryAxisRenderingParameters catRenderingParams =
                renderingParams as CategoryAxisRenderingParameters;

            if (catRenderingParams == null)
            {
                return null;
            }

            int item = 0;

            // With an interval of one or more, each tick moves ahead by the whole part of the
            // interval, so index 3 with interval 2.5 gives item 6.
            if (interval >= 1)
            {
                item = (int)index *
                    (int)Math.Floor(interval);
            }
            else if ((index * interval * 2) % 2 == 0)
            {
                // With a fractional interval, only ticks where index * interval is a whole number
                // get a category. Index 4 with interval 0.5 gives 4 % 2 == 0 and item 2, while
                // index 3 gives 3 % 2 == 1 and falls to the else branch.
                item = (int)Math.Floor(index * interval);
            }
            else
            {
                // -1 marks a tick that lies between categories. It gets no label unless WrapAround
                // lets it through to the lookup.
                item = -1;
            }

            object label = null;

            // The lookup happens only for an item in 0 to Count-1, or whenever WrapAround is set.
            // With wrap-around, items past the end are reduced by Count until they fit, so Count 5
            // turns item 12 into 2.
            if (((catRenderingParams.Count > 0 && item < catRenderingParams.Count) && item >= 0) ||
                catRenderingParams.WrapAround)
            {
                while (item >= catRenderingParams.Count &&
                    catRenderingParams.WrapAround)
                {
                    item -= catRenderingParams.Count;
                }

                label = this.GetLabelForItem.Invoke(item, false);
            }

            return label;
        }

		#endregion methods
        /// <summary>
        /// Expects CategoryAxisRenderingParameters and draws only for a mode other than Mode0 with
        /// a nonzero Mode2GroupCount. For each whole step k inside major tick i and each group z,
        /// the line is placed at the scaled position of k + i * interval plus that group's center.
        /// The center is negated when the axis is inverted.
        /// </summary>
        private void RenderMinorLines(AxisRenderingParametersBase renderingParams, double interval, int minorCount, double majorValue, int i,double nextMajorValue)
        {
			CategoryAxisRenderingParameters crenderingParams =
				 renderingParams as CategoryAxisRenderingParameters;
			if (crenderingParams.CategoryMode != CategoryMode.Mode0 &&
                crenderingParams.Mode2GroupCount != 0)
            {
                for (int k = 0; k < (int)interval; k++)
                {
                    for (int z = 0; z < crenderingParams.Mode2GroupCount; z++)
                    {
                        double center = GetGroupCenter.
                            Invoke(
                            z,
                            renderingParams.WindowRect,
                            renderingParams.ViewportRect,
                            renderingParams.EffectiveViewportRect);

                        if (crenderingParams.IsInverted)
                        {
                            center = -center;
                        }

                        double offset = Scaling.Invoke(renderingParams,
                           k + (i * interval)) + center;
                        // The minor style is set only for the duration of the Line call and is
                        // cleared afterwards, so later drawing does not inherit it.
                        renderingParams.CurrentRenderingInfo =
                           renderingParams.MinorRenderingInfo;

                        Line.Invoke(renderingParams, renderingParams.Minor, offset);
                        renderingParams.CurrentRenderingInfo = null;
                    }
                }
            }
        }
    }
}
