/*
 * Exposes the engine's legend as a wrapper LegendBase: the setter stores the wrapper's engine
 * object, and the getter maps back through that object's ExternalObject.
 */
using Infragistics.Controls.Charts;
using Infragistics.Portable.Components.UI;
using Infragistics.Win.DataVisualization.Design;
using Padding = System.Windows.Forms.Padding;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    public partial class SeriesViewer
    {
        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_Legend")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public LegendBase Legend
        {
            // Returns null when the engine has no legend. Otherwise the cast expects the engine
            // legend's ExternalObject to be a LegendBase, so a null ExternalObject yields null and
            // any other type throws.
            get { return null == this.Implementation.Legend ? null : (LegendBase)this.Implementation.Legend.ExternalObject; }
            set
            {
                if (value == null)
                    this.Implementation.Legend = null;
                else
                    this.Implementation.Legend = value.Implementation;
            }
        }

        protected bool ShouldSerializeLegend()
        {
            return this.Legend != null;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegend()
        {
            this.Legend = null;
        }
    }
}
