/*
 * Formats numeric axis labels as percentages: it takes the label the base numeric renderer builds
 * and, in one case, appends a percent sign.
 */
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Controls;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
   internal class PercentChangeAxisRenderer : NumericAxisRenderer
   {
      #region Constructor
      public PercentChangeAxisRenderer(AxisLabelManager labelManager) : base(labelManager)
      {
      }
      #endregion Constructor

      protected internal override object GetLabel(AxisRenderingParametersBase renderingParams, double unscaledValue, int index, double interval)
      {
         object result = base.GetLabel(renderingParams, unscaledValue, index, interval);

         // Only when the rendering parameters carry no Label is the base result turned into text
         // and suffixed, so 12.5 becomes "12.5%"; otherwise it is returned unchanged.
         if (renderingParams.Label == null)
         {
            result = result.ToString() + "%";
         }

         return result;
      }
   }
}
