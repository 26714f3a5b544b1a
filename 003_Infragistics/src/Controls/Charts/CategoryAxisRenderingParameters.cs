using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics;

namespace Infragistics.Controls.Charts
{
    internal class CategoryAxisRenderingParameters : AxisRenderingParametersBase
    {
        /// <summary>
        /// Gets or sets the total item count.
        /// </summary>
        /// <value>
        /// The total item count.
        /// </value>
        /// 
        public int Count
        {
            // Labels are produced only for item indexes 0 to Count - 1, unless WrapAround is set.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the category mode (Mode0 or Mode2). Mode0 means tickmarks are
        /// rendered along a category, Mode2 means they are rendered midway between a
        /// category.
        /// </summary>
        /// <value>
        /// The category mode.
        /// </value>
        public CategoryMode CategoryMode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the labels are repeated.
        /// </summary>
        /// <value>
        /// <c>true</c> if the labels are repeated; otherwise, <c>false</c>.
        /// </value>
        /// 
        public bool WrapAround
        {
            // Indexes past the end are reduced by Count until they are in range. With Count 5,
            // item 12 is labelled as item 2.
            get;
            set;
        }

        /// <summary>
        /// Outside Mode0, minor lines are drawn once per group for each category; zero draws none.
        /// </summary>
        public int Mode2GroupCount
        {
            get;
            set;
        }

        public bool IsInverted
        {
            // Negates each group center offset when those minor lines are placed.
            get;
            set;
				}
			}
}
