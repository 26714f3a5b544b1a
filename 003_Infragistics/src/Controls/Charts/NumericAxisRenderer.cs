/*
 * Produces label values for a numeric axis. When a label template is set, values go to the
 * GetLabelForItem delegate, or to the abbreviator if the parameters are numeric with
 * AbbreviateLargeNumbers on. Without a template, values are rounded to six decimals and then
 * formatted with minimum decimals or abbreviated. The abbreviator is created on first use and then
 * kept by the renderer.
 */
using System;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Graphics;

namespace Infragistics.Controls.Charts
{
    internal class NumericAxisRenderer : AxisRendererBase
    {
        public NumericAxisRenderer(AxisLabelManager labelManager)
            : base(labelManager)
        {
        }

        protected internal override object GetLabel(
            AxisRenderingParametersBase renderingParams,
            [SwiftMutableParameter]double unscaledValue,
            int index,
            double interval)
        {
            object label;

            // this might be hacky, but we can't tell if this value
            // is being formatted or not.
            if (renderingParams.Label != null)
            {
                // IsNumeric is checked before the cast: the base class returns false and
                // NumericAxisRenderingParameters returns true.
                if (renderingParams.IsNumeric() &&
                    ((NumericAxisRenderingParameters)renderingParams).AbbreviateLargeNumbers)
                {
                    return this.Abbreviate(unscaledValue, this.GetLabelForItem);
                }
                label = this.GetLabelForItem.Invoke(unscaledValue, false);
            }
            else
            {

                // Rounding to six decimals strips floating-point residue, so 0.30000000000000004
                // becomes 0.3 before formatting.
                unscaledValue = (Math.Round(
                    unscaledValue * 1000000)) / 1000000;

                if (renderingParams.IsNumeric() &&
                ((NumericAxisRenderingParameters)renderingParams).AbbreviateLargeNumbers)
                {
                    return this.Abbreviate(unscaledValue, null);
                }
                label = MathUtil.NumberToMinDecimalsString(
                   unscaledValue);
            }
            return label;
        }

        /// <summary>
        /// The factory is called once. If it returns null, _noAbbreviator stays set, later calls
        /// skip the factory, and values fall back to plain ToString. LabelManager.Axis.SRP is read
        /// only when the abbreviator is first created.
        /// </summary>
        private string Abbreviate(double value, GetLabelForItemHandler handler)
        {
            if (this._noAbbreviator)
            {
                return value.ToString();
            }
            if (this._abbreviator == null)
            {
                this._abbreviator = NumberAbbreviatorFactory.GetAbbreviator(
                    this.LabelManager.Axis.SRP);
                if (this._abbreviator == null)
                {
                    this._noAbbreviator = true;
                    return value.ToString();
                }
            }
            return this._abbreviator.Abbreviate(value, handler);
        }

        INumberAbbreviator _abbreviator;
        bool _noAbbreviator;
    }
}
