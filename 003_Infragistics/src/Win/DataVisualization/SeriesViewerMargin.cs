using System;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.Win.DataVisualization.Design;
using Padding = System.Windows.Forms.Padding;
using Math = System.Math;
using Rectangle = System.Drawing.RectangleF;

namespace Infragistics.Win.DataVisualization
{
    public partial class SeriesViewer
    {
        /// <summary>
        /// Gets or sets the margin for the viewport. 
        /// </summary>
        /// <value>The <see cref="Padding" /> that contains the viewport margin.</value>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_ViewerMargin")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public Padding ViewerMargin
        {
            // Margins live only in the engine as doubles; NaN sides read as 0 and fractions are
            // rounded up, for example 12.2 becomes 13.
            get { return this.GetMargin(MarginType.Chart, this.Implementation.ExternalObject as SeriesViewer); }
            set { this.SetMargin(MarginType.Chart, value); }
        }

        protected bool ShouldSerializeViewerMargin()
        {
            // Padding.Empty is the default, so a margin set explicitly to all zeros is also left
            // out of serialization.
            return this.ViewerMargin != Padding.Empty;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetViewerMargin()
        {
            this.ViewerMargin = Padding.Empty;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_Series")]
        [LocalizedCategoryAttribute("LC_Collection")]
        public SeriesCollection Series { get; internal set; }

        protected bool ShouldSerializeSeries()
        {
            // Only a non-empty collection is written; a null or empty one is skipped.
            return this.Series != null && this.Series.Count > 0;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSeries()
        {
            // Series is null only before OnCreateImplementation assigns it; clearing goes through
            // the wrapper collection so the engine collection follows.
            if (this.Series != null)
                this.Series.Clear();
        }


        /// <summary>
        /// Gets or sets the margin for the title element and its decorators. 
        /// </summary>
        /// <remarks>
        ///     <para class="body">
        ///         This margin is applied outside the bounds of the <see cref="Title">title</see> and
        ///         at each defined side, it adds or subtracts space from the viewport's area for other elements.
        ///     </para>
        /// </remarks>
        /// <value>The <see cref="Padding" /> that contains the title margin.</value>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_TitleMargin")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public Padding TitleMargin
        {
            get { return this.GetMargin(MarginType.Title, this.Implementation.ExternalObject as SeriesViewer); }
            set { this.SetMargin(MarginType.Title, value); }
        }

        protected bool ShouldSerializeTitleMargin()
        {
            return this.TitleMargin != Padding.Empty;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleMargin()
        {
            this.TitleMargin = Padding.Empty;
        }

        /// <summary>
        /// Gets or sets the subtitle margin.
        /// </summary>
        /// <value>
        /// The margin definition for the subtitle.
        /// </value>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_SubtitleMargin")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public Padding SubtitleMargin
        {
            get { return this.GetMargin(MarginType.Subtitle, this.Implementation.ExternalObject as SeriesViewer); }
            set { this.SetMargin(MarginType.Subtitle, value); }
        }

        protected bool ShouldSerializeSubtitleMargin()
        {
            return this.SubtitleMargin != Padding.Empty;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleMargin()
        {
            this.SubtitleMargin = Padding.Empty;
        }

        /// <summary>
        /// Gets or sets the window rectangle for the viewer.
        /// </summary>
        /// <remarks>
        ///     <para class="body">
        ///         The <see cref="WindowRect" /> property holds a normalized <see cref="Rectangle" /> 
        ///         defining the current position and size of the window within each axes' overall visible range.  
        ///     </para>
        ///     <para class="body">
        ///         The default value (0, 0, 1, 1) makes the window take up the entire axis ranges.
        ///     </para>
        /// </remarks>
        [TypeConverter(typeof(RectangleConverter))]
        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_WindowRect")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public Rectangle WindowRect
        {
            // Values are converted to and from the portable rectangle on each access, fractions
            // kept; there is no local cache.
            get { return DVAPIConverters.ConvertRectF(this._implementation.WindowRect); }
            set { this._implementation.WindowRect = DVAPIConverters.ConvertRect(value); }
        }

        protected bool ShouldSerializeWindowRect()
        {
            return this.WindowRect != this.DefaultWindowRect;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetWindowRect()
        {
            // DefaultWindowRect is (0, 0, 1, 1), that is, the full range on both axes.
            this.WindowRect = this.DefaultWindowRect;
        }

        /// <summary>
        /// Gets or sets the sync channel for this SeriesViewer.
        /// </summary>
        /// 
        /// <remarks>
        /// Setting a SyncChannel on one SeriesViewer links it with the other SeriesViewers that use the same SyncChannel.
        /// </remarks>
        /// 
        /// <value>A string representing the SyncChannel.</value>
        /// 
        /// <seealso cref="SynchronizeHorizontally"/>
        /// <seealso cref="SynchronizeVertically"/>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_SyncChannel")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public string SyncChannel
        {
            get
            {
                return _syncChannel;
            }
            set
            {
                // The channel name is stored before linking, so the getter and serialization
                // reflect the name even while the link is being replaced.
                this._syncChannel = value;

                Infragistics.Controls.Charts.SyncLink link = null;
                // Null and empty names both mean no shared link.
                if (value != null && value.Length > 0)
                {
                    // The link is fetched before the old one is released, so reassigning the same
                    // name does not let the manager discard a link still in use.
                    link = Infragistics.Controls.Charts.SyncLinkManager.Instance().GetLink(value);
                }
                Infragistics.Controls.Charts.SyncLink oldLink = this.Implementation.ActualSyncLink;
                if (oldLink != null)
                {
                    // Each viewer releases its current link before taking another, so the
                    // manager's count of users for each link stays balanced.
                    Infragistics.Controls.Charts.SyncLinkManager.Instance().ReleaseLink(oldLink);
                }
                if (link != null)
                {
                    this.Implementation.ActualSyncLink = link;
                }
                else
                {
                    // An unshared viewer still gets its own SyncLink, so ActualSyncLink is never
                    // left null.
                    this.Implementation.ActualSyncLink = new Infragistics.Controls.Charts.SyncLink();
                }
            }
        }

        protected bool ShouldSerializeSyncChannel()
        {
            return _syncChannel != null;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSyncChannel()
        {
            SyncChannel = (string) null;
        }

        /// <summary>
        /// Gets or sets whether this SeriesViewer's horizontal scaling is synchronized to others with the same <see cref="SyncChannel"/>.
        /// </summary>
        /// 
        /// <value>A boolean indicating whether horizontal scaling will be synchronized.</value>
        /// 
        /// <seealso cref="SyncChannel"/>
        /// <seealso cref="SynchronizeVertically"/>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_SynchronizeHorizontally")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public bool SynchronizeHorizontally
        {
            get
            {
                return this._synchronizeHorizontally;
            }
            set
            {
                // The value is cached locally as well as pushed into the engine's sync settings,
                // and the getter returns the cached copy.
                this._synchronizeHorizontally = value;
                this.Implementation.SyncSettings.SynchronizeHorizontally = value;
            }
        }

        protected bool ShouldSerializeSynchronizeHorizontally()
        {
            return !this._synchronizeHorizontally;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSynchronizeHorizontally()
        {
            this.SynchronizeHorizontally = true;
        }

        /// <summary>
        /// Gets or sets whether this SeriesViewer's vertical scaling is synchronized to others with the same <see cref="SyncChannel"/>.
        /// </summary>
        /// 
        /// <value>A boolean indicating whether vertical scaling will be synchronized.</value>
        /// 
        /// <seealso cref="SyncChannel"/>
        /// <seealso cref="SynchronizeHorizontally"/>
        [LocalizedDescriptionAttribute("LD_SeriesViewer_P_SynchronizeVertically")]
        [LocalizedCategoryAttribute("LC_Behavior")]
        public bool SynchronizeVertically
        {
            get
            {
                return this._synchronizeVertically;
            }
            set
            {
                this._synchronizeVertically = value;
                this.Implementation.SyncSettings.SynchronizeVertically = value;
            }
        }

        protected bool ShouldSerializeSynchronizeVertically()
        {
            return !this._synchronizeVertically;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSynchronizeVertically()
        {
            this.SynchronizeVertically = true;
        }

        internal bool IsDesignMode
        {
            get { return base.DesignMode; }
        }

        internal bool IsInitializing
        {
            get { return this.isInitializing; }
        }

        /// <summary>
        /// Copies the four Padding sides into the matching engine margins; an unknown type changes
        /// nothing.
        /// </summary>
        private void SetMargin(MarginType marginType, Padding value)
        {
            switch (marginType)
            {
                case SeriesViewer.MarginType.Chart:
                    this.Implementation.LeftMargin = value.Left;
                    this.Implementation.TopMargin = value.Top;
                    this.Implementation.RightMargin = value.Right;
                    this.Implementation.BottomMargin = value.Bottom;
                    break;
                case SeriesViewer.MarginType.Title:
                    this.Implementation.TitleLeftMargin = value.Left;
                    this.Implementation.TitleTopMargin = value.Top;
                    this.Implementation.TitleRightMargin = value.Right;
                    this.Implementation.TitleBottomMargin = value.Bottom;
                    break;
                case SeriesViewer.MarginType.Subtitle:
                    this.Implementation.SubtitleLeftMargin = value.Left;
                    this.Implementation.SubtitleTopMargin = value.Top;
                    this.Implementation.SubtitleRightMargin = value.Right;
                    this.Implementation.SubtitleBottomMargin = value.Bottom;
                    break;
            }
        }

        /// <summary>
        /// The viewer passed in is read instead of this; callers pass this viewer's own external
        /// object.
        /// </summary>
        private Padding GetMargin(MarginType marginType, SeriesViewer seriesViewer)
        {
            Padding margin = Padding.Empty;

            switch (marginType)
            {
                case MarginType.Chart:
                    // NaN means the engine has no margin on that side, so the side stays 0.
                    if (!double.IsNaN(seriesViewer.Implementation.LeftMargin))
                        margin.Left = (int)Math.Ceiling(seriesViewer.Implementation.LeftMargin);
                    if (!double.IsNaN(seriesViewer.Implementation.TopMargin))
                        margin.Top = (int)Math.Ceiling(seriesViewer.Implementation.TopMargin);
                    if (!double.IsNaN(seriesViewer.Implementation.RightMargin))
                        margin.Right = (int)Math.Ceiling(seriesViewer.Implementation.RightMargin);
                    if (!double.IsNaN(seriesViewer.Implementation.BottomMargin))
                        margin.Bottom = (int)Math.Ceiling(seriesViewer.Implementation.BottomMargin);
                    break;
                case MarginType.Title:
                    if (!double.IsNaN(seriesViewer.Implementation.TitleLeftMargin))
                        margin.Left = (int)Math.Ceiling(seriesViewer.Implementation.TitleLeftMargin);
                    if (!double.IsNaN(seriesViewer.Implementation.TitleTopMargin))
                        margin.Top = (int)Math.Ceiling(seriesViewer.Implementation.TitleTopMargin);
                    if (!double.IsNaN(seriesViewer.Implementation.TitleRightMargin))
                        margin.Right = (int)Math.Ceiling(seriesViewer.Implementation.TitleRightMargin);
                    if (!double.IsNaN(seriesViewer.Implementation.TitleBottomMargin))
                        margin.Bottom = (int)Math.Ceiling(seriesViewer.Implementation.TitleBottomMargin);
                    break;
                case MarginType.Subtitle:
                    if (!double.IsNaN(seriesViewer.Implementation.SubtitleLeftMargin))
                        margin.Left = (int)Math.Ceiling(seriesViewer.Implementation.SubtitleLeftMargin);
                    if (!double.IsNaN(seriesViewer.Implementation.SubtitleTopMargin))
                        margin.Top = (int)Math.Ceiling(seriesViewer.Implementation.SubtitleTopMargin);
                    if (!double.IsNaN(seriesViewer.Implementation.SubtitleRightMargin))
                        margin.Right = (int)Math.Ceiling(seriesViewer.Implementation.SubtitleRightMargin);
                    if (!double.IsNaN(seriesViewer.Implementation.SubtitleBottomMargin))
                        margin.Bottom = (int)Math.Ceiling(seriesViewer.Implementation.SubtitleBottomMargin);
                    break;
                default:
                    // Unreachable for the three defined types; returns an empty margin as a
                    // fallback.
                    return Padding.Empty;
            }

            return margin;
        }

        private enum MarginType
        {
            Chart = 0,
            Title = 1,
            Subtitle = 2,
        }
    }
}
