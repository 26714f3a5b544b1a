using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class LegendItemInfo
    {
        internal string Text { get; set; }

        /// <summary>
        /// Series, item and data context are marked Weak so this info object does not hold the
        /// legend objects alive.
        /// </summary>
        [Weak]
        internal object LegendItem { get; set; }

        [Weak]
        internal ILegendSeries Series
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets custom data in the form of an object which can be used as the data context of the legend item.
        /// </summary>
        /// <value>
        /// An object that will be used as the data context for the legend item.
        /// </value>
        [Weak]
        internal object DataContext
        {
            get;
            set;
        }
    }
}
