/*
 * Builds the Windows Forms control shown for one legend item: a left-to-right flow panel holding a
 * badge and a title label. UpdateContentCore hands the work to GetContent when that handler is
 * set. Otherwise it puts the badge from the update info into the holder and picks the label text
 * from the data context. The position, show, hide and size methods all act on CurrentContent cast
 * to a Control, and do nothing or report zero size while it is null.
 */
#region Using directives

using Infragistics.Controls.Charts;
using Infragistics.Portable;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
#endregion

namespace Infragistics.Win.DataVisualization
{
    internal class LegendItemContent : CustomContent
    {
        FlowLayoutPanel Panel { get; set; }
        System.Windows.Forms.Control Container { get; set; }
        Panel BadgeHolder { get; set; }
        Label TitleLabel { get; set; }

        /// <summary>
        /// The panel grows and shrinks with its children, and the badge is added before the title
        /// so it sits to the left of the text.
        /// </summary>
        public LegendItemContent()
        {
            Panel = new FlowLayoutPanel();
            Panel.AutoSize = true;
            Panel.AutoSizeMode = AutoSizeMode.GrowAndShrink;            
            Panel.FlowDirection = FlowDirection.LeftToRight;
            
            BadgeHolder = new Panel();
            BadgeHolder.AutoSize = true;
            BadgeHolder.Dock = DockStyle.Fill;
           
            TitleLabel = new Label();
            TitleLabel.AutoSize = true;
            TitleLabel.Dock = DockStyle.Fill;
            TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            Panel.Controls.Add(BadgeHolder);
            Panel.Controls.Add(TitleLabel);
            BadgeHolder.Show();
            TitleLabel.Show();
        }

        public ChartTooltipContentHandler GetContent { get; set; }

        protected override object UpdateContentCore(object currentData, object currentContent, CustomContentUpdateInfo updateInfo)
        {
            // With a handler set, the built-in panel is bypassed and the handler's return value
            // becomes the content; it receives the context's series, or null when there is no
            // context.
            if (GetContent != null)
            {
                var args = new ChartTooltipContentEventArgs((ChartDataContext)currentData);
                args.CurrentContent = (System.Windows.Forms.Control)currentContent;
                args.UpdateInfo = updateInfo;
                return GetContent(args.DataContext != null ? args.DataContext.Series : null, args);
            }

            var content = (System.Windows.Forms.Control)updateInfo.GetItem("Badge");
            // The holder is cleared only when a different badge control arrives, so the same
            // instance is not removed and re-added on each update.
            if (BadgeHolder.Controls.Count > 0 && BadgeHolder.Controls[0] != content)
            {
                BadgeHolder.Controls.Clear();
            }

            if (BadgeHolder.Controls.Count == 0)
            {
                BadgeHolder.Controls.Add(content);
            }

            // For pie slices the order is LegendLabel, then ItemLabel, then the slice index (index
            // 2 gives "Slice #2"). Otherwise the series title wins over the fragment series title,
            // and a non-null ItemLabel overrides both.
            object title = "Series Title";
            var pieSliceContext = (currentData as ChartDataContext)._context as Infragistics.Controls.Charts.PieSliceDataContext;
            if (pieSliceContext != null)
            {
                if (pieSliceContext.LegendLabel != null)
                {
                    title = pieSliceContext.LegendLabel;
                }
                else if (pieSliceContext.ItemLabel != null)
                {
                    title = pieSliceContext.ItemLabel;
                }
                else 
                {
                    title = "Slice #" + pieSliceContext.Slice.Index;
                }
            }
            else
            {
                if (((ChartDataContext)currentData).Series != null && ((ChartDataContext)currentData).Series.Title != null)
                {
                    title = ((ChartDataContext)currentData).Series.Title;
                }
                else if (((ChartDataContext)currentData).FragmentSeries != null && ((ChartDataContext)currentData).FragmentSeries.Title != null)
                {
                    title = ((ChartDataContext)currentData).FragmentSeries.Title;
                }

                if (((ChartDataContext)currentData).ItemLabel != null)
                {
                    title = ((ChartDataContext)currentData).ItemLabel;
                }
            }
            TitleLabel.Text = title.ToString();
            return Panel;
        }

        protected override void UpdateRelativePositionCore(double x, double y)
        {
            // Position becomes the control's left and top margin, cut to whole pixels: x 12.7 and
            // y 4.2 give Padding(12, 4, 0, 0).
            if (CurrentContent != null)
            {
                ((System.Windows.Forms.Control)CurrentContent).Margin = new Padding((int)x,(int)y,0,0);
            }
        }

        protected override void UpdatePositionCore(double x, double y)
        {
            // An absolute position is applied through the same margin path as a relative one.
            UpdateRelativePositionCore(x, y);
        }

        protected override void EnsureShownCore()
        {
            if (CurrentContent != null)
            {
                ((System.Windows.Forms.Control)CurrentContent).Show();
            }
        }

        protected override void EnsureHiddenCore()
        {
            if (CurrentContent != null)
            {
                ((System.Windows.Forms.Control)CurrentContent).Hide();
            }
        }

        protected override void DestroyCore()
        {
            
        }

        /// <summary>
        /// The size is the current control's client size, so it reflects the most recent layout of
        /// the panel.
        /// </summary>
        public override Infragistics.Portable.Size GetDesiredSize()
        {
            
            if (CurrentContent != null)
            {
                var ctrl = (System.Windows.Forms.Control)CurrentContent;
                return new Infragistics.Portable.Size(ctrl.ClientSize.Width, ctrl.ClientSize.Height);
            }

            return new Infragistics.Portable.Size(0, 0);
        }

    }
}
