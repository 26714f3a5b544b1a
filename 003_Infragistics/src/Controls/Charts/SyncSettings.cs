using System.Security.Principal;

namespace Infragistics.Controls.Charts
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Collections;
    using System.Collections.Generic;
    using Infragistics.Portable.Components.UI;

    using Infragistics.Portable.Components;
    using Infragistics.Portable.Runtime;

    #region SyncSettings, SyncSettingsConverter
    /// <summary>
    /// Provides settings for synchronizing viewports of Xamschartviewer and a category chart
    /// </summary>
    [DontObfuscate]
    [Infragistics.Portable.Runtime.WidgetFlattenedMemberInfoAttribute("{0}{1}")]
    internal class SyncSettings : FrameworkElement, INotifyPropertyChanged
    {
        #region Dependency Properties

        /// <summary>
        /// Dependency property identifier for the <see cref="SyncChannel"/> property.
        /// </summary>
        public static readonly DependencyProperty SyncChannelProperty = 
            DependencyProperty.Register(SyncChannelPropertyName, typeof(string), typeof(SyncSettings), new 
                PropertyMetadata(null, (o, e) => ((SyncSettings)o).RaisePropertyChanged(SyncChannelPropertyName, e.OldValue, e.NewValue)));


        /// <summary>
        /// Gets or sets the lookup key to use for the purposes of chart synchronization. 
        /// Ecah viewer with the same sync channel will have the same viewports.
        /// If set to <b>null</b>, the viewer is not synchronized.
        /// Can be binded as TemplateBinding to an object
        /// </summary>
        public string SyncChannel
        {
            get {  return (string)this.GetValue(SyncChannelProperty); }
            set { this.SetValue(SyncChannelProperty, value); }
        }



        /// <summary>
        /// Dependency property identifier for the <see cref="SynchronizeVertically"/> property.
        /// </summary>
        public static readonly DependencyProperty SynchronizeVerticallyProperty = 
            DependencyProperty.Register(SynchronizeVerticallyPropertyName, typeof(bool), typeof(SyncSettings), new 
                PropertyMetadata((bool)true, (o, e) => ((SyncSettings)o).RaisePropertyChanged("SynchronizeVertically", e.OldValue, e.NewValue)));


        /// <summary>
        /// Gets or sets whether to synchronize the vertical axes of both viewers.
        /// Can be binded as TemplateBinding to an object
        /// </summary>
        public bool SynchronizeVertically
        {
            get {  return (bool)this.GetValue(SynchronizeVerticallyProperty); }
            set { this.SetValue(SynchronizeVerticallyProperty, value); }
        }



        /// <summary>
        /// Dependency property identifier for the <see cref="SynchronizeHorizontally"/> property.
        /// </summary>
        public static readonly DependencyProperty SynchronizeHorizontallyProperty = 
            DependencyProperty.Register(SynchronizeHorizontallyPropertyName, typeof(bool), typeof(SyncSettings), new 
                PropertyMetadata((bool)true, (o, e) => ((SyncSettings)o).RaisePropertyChanged("SynchronizeHorizontally", e.OldValue, e.NewValue)));


        /// <summary>
        /// Gets or sets whether to synchronize the horizontal axes of both viewers.
        /// Can be binded as TemplateBinding to an object
        /// </summary>
        public bool SynchronizeHorizontally
        {
            get {  return (bool)this.GetValue(SynchronizeHorizontallyProperty); }
            set { this.SetValue(SynchronizeHorizontallyProperty, value); }
        }



        #endregion // Dependency Properties


        /// <summary>
        /// These strings are the names the dependency properties are registered under; renaming one
        /// changes its registration key.
        /// </summary>
        internal const string SyncChannelPropertyName = "SyncChannel";
        internal const string SynchronizeVerticallyPropertyName = "SynchronizeVertically";
        internal const string SynchronizeHorizontallyPropertyName = "SynchronizeHorizontally";



        /// <summary>
        /// Used to notify clients that a property has changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the name only, then PropertyUpdated with the old and new
        /// values. Either event may have no handlers.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
        {
            if(this.PropertyChanged != null){
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            if (PropertyUpdated != null)
            {
                PropertyUpdated(this, new PropertyUpdatedEventArgs(propertyName, oldValue, newValue));
            }
        }

        public event PropertyUpdatedEventHandler PropertyUpdated;

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SyncSettings"/> class.
        /// </summary>
        public SyncSettings()
        {
        }
        #endregion //Constructor
    }

    internal class SyncSettingsConverter
    {


    }
    #endregion // SyncSettings, SyncSettingsConverter

    #region SyncLinkManager

    /// <summary>
    /// Provides synchronization of viewports.
    /// </summary>
    [DontObfuscate]
    internal class SyncLinkManager
    {
        /// <summary>
        /// Created on the first Instance() call and shared by every caller after that.
        /// </summary>
        private static SyncLinkManager _instance = null;
        /// <summary>
        /// One SyncLink per channel name, added by GetLink and removed by ReleaseLink.
        /// </summary>
        private Dictionary<string, SyncLink> _links;

        #region Instance

        [DontObfuscate]
        public static SyncLinkManager Instance()
        {
            if (_instance == null)
                _instance = new SyncLinkManager();
            return _instance;
        }

        internal int LinkCount
        {
            get
            {
                return _links.Count;
            }
        }

        private SyncLinkManager()
        {
            _links = new Dictionary<string, SyncLink>();
        }

        #endregion // Instance

        [DontObfuscate]
        public SyncLink GetLink(string name)
        {
            SyncLink link;
            // Returns the one link registered for this channel, creating it on first use, so every
            // chart asking for the same name shares it. A null name makes the Dictionary throw;
            // the shown callers pass only non-empty names.
            if (_links.TryGetValue(name, out link))
                return link;

            link = new SyncLink();
            link.SyncChannel = name;
            _links.Add(name, link);

            return link;
        }

        [DontObfuscate]
        public void ReleaseLink(SyncLink link)
        {
            // A link leaves the registry only when no charts remain on it and it has a channel
            // name. A link still used by another chart stays, so later GetLink calls with that
            // name return the same object.
            if (link.Charts.Count == 0 && link.SyncChannel != null)
            {
                if(_links.ContainsKey(link.SyncChannel))
                    _links.Remove(link.SyncChannel);
            }
        }
    }
    #endregion // SyncLinkManager

    #region SyncManager
    internal class SyncManager
    {
        /// <summary>
        /// Detaches only when the chart is sync-ready and still on the channel its settings name.
        /// If the chart has no settings, or has already been moved to another channel, nothing
        /// changes.
        /// </summary>
        internal static void SuspendSyncChannel(SeriesViewer chart)
        {
            SyncSettings settings = GetSyncSettings(chart);

            if (settings == null)
                return;

            if (!chart.IsSyncReady)
                return;

            if (chart.SyncChannel != settings.SyncChannel)
                return;

            ChangeSyncChannel(chart, chart.SyncChannel, null);
        }

        /// <summary>
        /// Does nothing when the chart is sync-ready and already on the settings channel. A chart
        /// that is not sync-ready passes no old channel, so its current link is replaced without
        /// being released.
        /// </summary>
        internal static void EnsureSyncChannel(SeriesViewer chart)
        {
            SyncSettings settings = GetSyncSettings(chart);

            if (settings == null)
                return;

            // the chart should be detached from the sync link in some cases
            if (chart.IsSyncReady && chart.SyncChannel == settings.SyncChannel)
                return;

            string old = null;
            if (chart.IsSyncReady)
            {
                old = chart.SyncChannel;
            }

            ChangeSyncChannel(chart, old, settings.SyncChannel);
        }

        internal static void ChangeSyncChannel(SeriesViewer chart, string oldSyncChannel, string newSyncChannel)
        {
            if (chart != null)
            {
                // Null and empty both mean "not synchronized". The chart gets a new SyncLink of
                // its own instead of null, so it still has a link that no other chart shares.
                if (string.IsNullOrEmpty(newSyncChannel))
                {
                    // The chart's link is cleared before ReleaseLink runs. ReleaseLink keys off
                    // the link's Charts count, so keep this order.
                    SyncLink temp = chart.ActualSyncLink;
                    chart.ActualSyncLink = null;
                    chart.ActualSyncLink = new SyncLink();
                    if (temp != null)
                        SyncLinkManager.Instance().ReleaseLink(temp);
                    chart.SyncChannel = null;
                }
                else
                {
                    // With no old channel, the current link is not handed to the manager for
                    // release; it is simply overwritten below.
                    if(!string.IsNullOrEmpty(oldSyncChannel))
                    {
                        SyncLink temp = chart.ActualSyncLink;
                        chart.ActualSyncLink = null;
                        if (temp != null)
                            SyncLinkManager.Instance().ReleaseLink(temp);
                    }

                    chart.ActualSyncLink = SyncLinkManager.Instance().GetLink(newSyncChannel);
                    chart.SyncChannel = newSyncChannel;
                    
                }
            }
        }

        #region SyncSettings

        /// <summary>
        /// Sets the value of the SyncSettings attached property.
        /// </summary>
        public static void SetSyncSettings(DependencyObject target, SyncSettings syncSettings)
        {
            ((SeriesViewer)target).SyncSettings = syncSettings;
        }

        /// <summary>
        /// Gets the value of the SyncSettings attached property.
        /// </summary>
        public static SyncSettings GetSyncSettings(DependencyObject target)
        {
            // The target must be a SeriesViewer; any other DependencyObject makes the cast throw.
            return ((SeriesViewer)target).SyncSettings;
        }
        #endregion //SyncSettings

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SyncManager"/> class.
        /// </summary>
        public SyncManager()
        {
        }
        #endregion //Constructor
    }
    #endregion // SyncManager

    /// <summary>
    /// Host for a series without a trendline: type None, period 1, horizontal, and a preparer that
    /// adds nothing.
    /// </summary>
    internal class DefaultCategoryTrendlineHost : IHasCategoryTrendline, IHasTrendline
    {
        private IPreparesCategoryTrendline _trendLinePreparer = null;

        public DefaultCategoryTrendlineHost()
        {
            _trendLinePreparer = new DefaultCategoryTrendlinePreparer();

            
        }

        #region IHasCategoryTrendline Members

        public IPreparesCategoryTrendline TrendlinePreparer
        {
            get
            {
                return _trendLinePreparer;
            }
        }

        public TrendLineType TrendLineType
        {
            get
            {
                return TrendLineType.None;
            }
        }

        public int TrendLinePeriod
        {
            get
            {
                return 1;
            }
        }

        public bool IsVertical
        {
            get
            {
                return false;
            }
        }

        #endregion
    }

    /// <summary>
    /// Both members return without touching the passed list or holder.
    /// </summary>
    internal class DefaultCategoryTrendlinePreparer : IPreparesCategoryTrendline
    {
        #region IPreparesCategoryTrendline Members

        public void PrepareLine(IHasCategoryTrendline trendlineHost, PreparationParams p, ValuesHolder h, double offset)
        {
        }

        public void PrepareLineCore(List<Infragistics.Portable.Point> flattenedPoints, TrendLineType trendLineType, System.Collections.Generic.IList<double> valueColumn, int period, Func<double, double> GetScaledXValue, Func<double, double> GetScaledYValue, TrendResolutionParams trendResolutionParams)
        {
        }

        #endregion
    }
}
