/*
 * Builds and positions the WinForms controls shown as tooltips for the data, pie, doughnut and
 * funnel charts. The engine calls UpdateContentCore on a TooltipContentBase subclass, passing its
 * data context and the control currently in use. Each subclass wraps that context in a public
 * data-context object and packs it into event args. It then fills a default tooltip control from
 * the engine's default tooltip info and lets the user's handler replace the content.
 * TooltipContentBase maps the engine's show, hide, move and size requests onto the control held in
 * CurrentContent, and the data-context classes read every value through the engine context they
 * hold.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Controls.Charts.Messaging;
using Infragistics.Portable;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Public view of one chart item. It holds the engine's context and converts the engine series
	/// back to its WinForms wrapper through ExternalObject.
	/// </summary>
	public class ChartDataContext
	{
		internal Infragistics.Controls.Charts.DataContext _context;
		public Series Series 
		{
			get 
			{
                // Yields null when the engine series is not a plain Series, for example a stacked
                // fragment, or when its external object is not a WinForms Series.
                Controls.Charts.Series s = this._context.Series as Controls.Charts.Series;
                if (s == null)
                    return null;
                else
					return s.ExternalObject as Series;	
			}
		}
		public StackedFragmentSeries FragmentSeries 
		{
			get 
			{
                // A stacked fragment may be either a FragmentBase or a SplineFragmentBase. Both
                // point at their parent stacked series through LogicalSeriesLink, whose external
                // object is the public StackedFragmentSeries. Any other series yields null.
                Controls.Charts.FragmentBase f = this._context.Series as Controls.Charts.FragmentBase;
                if (f != null)
                { return f.LogicalSeriesLink.ExternalObject as StackedFragmentSeries; }
                Controls.Charts.SplineFragmentBase s = this._context.Series as Controls.Charts.SplineFragmentBase;
                if (s != null)
                { return s.LogicalSeriesLink.ExternalObject as StackedFragmentSeries; }
                return null; 
			}
		}
        public object Item
        {
            get
            {
                return this._context.Item;
            }
        }
        public Infragistics.Portable.Graphics.Media.Brush ActualItemBrush
        {
            get
            {
                return this._context.ActualItemBrush;
            }
        }
        public Infragistics.Portable.Graphics.Media.Brush Outline
        {
            get
            {
                return this._context.Outline;
            }
        }
        public object ItemLabel
        {
            get
            {
                return this._context.ItemLabel;
            }
        }
        public Infragistics.Portable.Graphics.Media.Brush ItemBrush
        {
            get
            {
                return this._context.ItemBrush;
            }
        }
        public double Thickness
        {
            get
            {
                return this._context.Thickness;
            }
        }
		internal ChartDataContext(Infragistics.Controls.Charts.DataContext context)
		{
			this._context = context;
		}
	}

    /// <summary>
    /// Tooltip content for the data chart. GetContent is the user hook, and it is consulted after
    /// the default control is prepared.
    /// </summary>
    internal class ChartTooltipContent: TooltipContentBase
	{
		public ChartTooltipContent()
		{
		}

		public ChartTooltipContentHandler GetContent { get; set; }

		protected override object UpdateContentCore(object currentData, object currentContent, CustomContentUpdateInfo updateInfo)
		{
			// The direct cast throws if the engine passes anything other than a ChartDataContext.
			// The args carry the same context that the user's handler will see.
			var args = new ChartTooltipContentEventArgs((ChartDataContext)(currentData));
            args.CurrentContent = (Control)currentContent;
            // A default control is created only when nothing is shown yet and the item's series
            // asks for one. Fragments follow their implementation's ActualShowDefaultTooltip,
            // while plain series must be non-stacked and have ShowDefaultTooltip set. Otherwise
            // CurrentContent stays null unless the handler supplies a control.
            if (args.CurrentContent == null)
            {
                if (args.DataContext.FragmentSeries != null)
                {
                    if (args.DataContext.FragmentSeries.Implementation.ActualShowDefaultTooltip)
                        args.CurrentContent = new DefaultTooltipControl();
                }
                else if(args.DataContext.Series != null 
                    && args.DataContext.Series.IsStacked == false 
                    && args.DataContext.Series.ShowDefaultTooltip)
                {
                    args.CurrentContent = new DefaultTooltipControl();
                }
            }
            // Below is where we alter the default.
            DefaultTooltipControl c = currentContent as DefaultTooltipControl;
            // c is taken from the incoming content, not from args, so it is non-null only when a
            // DefaultTooltipControl was already showing. A control created just above is returned
            // as created on this call.
            try
            {
                if (c != null)
                {
                    // Layout is suspended while UpdateTooltip rebuilds the control. The finally
                    // block resumes it even if building the tooltip info or the user handler
                    // throws.
                    c.SuspendLayout();
                    // Fragment series take precedence and get their tooltip info from the fragment
                    // implementation; otherwise it comes from the series implementation. Both are
                    // given the engine's raw context.
                    if (args.DataContext.FragmentSeries != null)
                        c.UpdateTooltip(args.DataContext.FragmentSeries.Implementation.GetDefaultTooltipInfo(args.DataContext._context));
                    else
                        c.UpdateTooltip(args.DataContext.Series.Implementation.GetDefaultTooltipInfo(args.DataContext._context));
                }
                // UpdateInfo is attached after the default control is filled and before the
                // handler runs, so the handler always sees it.
                args.UpdateInfo = updateInfo;
                if (GetContent == null)
                {
                    return args.CurrentContent;
                }

                // The handler receives the public Series, which is null for fragments. It may
                // either return a control or set args.CurrentContent, because a null return falls
                // back to args.CurrentContent.
                Control control = GetContent(args.DataContext != null ? args.DataContext.Series : null, args);
                return control ?? args.CurrentContent;
            }
            finally
            {
                if (c != null)
                {
                    c.ResumeLayout();
                }
            }
		}
	}	

	/// <summary>
	/// Tooltip content for the pie chart. The user hook is GetPieChartContent, which is called with
	/// the owning UltraPieChart as sender.
	/// </summary>
	internal class PieChartTooltipContent : TooltipContentBase
	{
		public PieChartTooltipContentHandler GetPieChartContent { get; set; }

		protected override object UpdateContentCore(object currentData, object currentContent, CustomContentUpdateInfo updateInfo)
		{
			Infragistics.Controls.Charts.PieSliceDataContext context = currentData as Infragistics.Controls.Charts.PieSliceDataContext;
			// The public PieChartDataContext reads every slice value from this engine context when
			// asked.
			PieChartTooltipContentEventArgs args = new PieChartTooltipContentEventArgs(new PieChartDataContext(context));

			args.CurrentContent = (Control)currentContent;
            args.UpdateInfo = updateInfo;

			// Unlike the data chart, a default control is created whenever nothing is shown, with
			// no per-series opt-out.
			if (args.CurrentContent == null)
			{
				args.CurrentContent = new DefaultTooltipControl();
			}
            DefaultTooltipControl c = currentContent as DefaultTooltipControl;
            // Only an already-showing default control is refreshed, using the default info
            // computed by the slice's owner. A context without a Slice leaves the control's text
            // as it was.
            if (c != null && context.Slice != null)
            {
                c.UpdateTooltip(context.Slice.Owner.GetDefaultTooltipInfo(context));
            }
			// The handler's return value is ignored. It changes the tooltip only by assigning
			// args.CurrentContent, which is what gets returned.
			if (GetPieChartContent != null)
			{
				GetPieChartContent(args.DataContext.PieChart, args);
			}

			return args.CurrentContent;
		}
	}

	/// <summary>
	/// Same flow as the pie content, except that the handler's sender is the chart that owns the
	/// ring series of the slice.
	/// </summary>
	internal class DoughnutChartTooltipContent : TooltipContentBase
	{
		public DoughnutChartTooltipContentHandler GetDoughnutChartContent { get; set; }

		protected override object UpdateContentCore(object currentData, object currentContent, CustomContentUpdateInfo updateInfo)
		{
			Infragistics.Controls.Charts.PieSliceDataContext context = currentData as Infragistics.Controls.Charts.PieSliceDataContext;
			DoughnutChartTooltipContentEventArgs args = new DoughnutChartTooltipContentEventArgs(new DoughnutChartDataContext(context));

			args.CurrentContent = (Control)currentContent;
            args.UpdateInfo = updateInfo;

			if (args.CurrentContent == null)
			{
				args.CurrentContent = new DefaultTooltipControl();
			}
            DefaultTooltipControl c = currentContent as DefaultTooltipControl;
            if (c != null && context.Slice != null)
            {
                c.UpdateTooltip(context.Slice.Owner.GetDefaultTooltipInfo(context));
            }
			if (GetDoughnutChartContent != null)
			{
				GetDoughnutChartContent(args.DataContext.RingSeries.Chart, args);
			}

			return args.CurrentContent;
		}
	}

	internal class FunnelChartTooltipcontent : TooltipContentBase
	{
		public FunnelChartTooltipContentHandler GetFunnelChartContent { get; set; }

        protected override object UpdateContentCore(object currenData, object currentContent, CustomContentUpdateInfo updateInfo)
		{
            // currentData arrives as a TooltipUpdateMessage. Its Context holds the funnel item,
            // and its Controller gives access to the funnel chart's member paths.
            Infragistics.Controls.Charts.Messaging.TooltipUpdateMessage context = currenData as Infragistics.Controls.Charts.Messaging.TooltipUpdateMessage;
            FunnelChartDataContext dataContext = new FunnelChartDataContext(context.Context as Controls.Charts.FunnelDataContext);
            FunnelChartTooltipContentEventArgs args = new FunnelChartTooltipContentEventArgs(dataContext);

			args.CurrentContent = (Control)currentContent;
            args.UpdateInfo = updateInfo;

			if (args.CurrentContent == null)
			{
				// Funnel tooltips use the label variant of the default control rather than
				// DefaultTooltipControl.
				args.CurrentContent = new DefaultTooltipLabelControl();
			}
            DefaultTooltipLabelControl defControl = currentContent as DefaultTooltipLabelControl;
            if (defControl != null)
            {
                DefaultTooltipInfo info = new DefaultTooltipInfo();
                Infragistics.Controls.Charts.XamFunnelController controller = context.Controller as Controls.Charts.XamFunnelController;
                bool resetLabelTooltip = false;
                // The first non-empty path wins: outer label, then inner label, then value. For
                // example, with OuterLabelMemberPath empty and InnerLabelMemberPath set to Name,
                // the Name read from the item becomes Title1 through DataDictionary[0].
                if (!String.IsNullOrEmpty(controller.funnelView.XamFunnelChart.OuterLabelMemberPath))
                {
                    info.InterrogateAndAdd(controller.funnelView.XamFunnelChart.OuterLabelMemberPath, dataContext.Item);
                    info.Title1 = info.DataDictionary[0];
                    resetLabelTooltip = true;
                }
                else if (!String.IsNullOrEmpty(controller.funnelView.XamFunnelChart.InnerLabelMemberPath))
                {
                    info.InterrogateAndAdd(controller.funnelView.XamFunnelChart.InnerLabelMemberPath, dataContext.Item);
                    info.Title1 = info.DataDictionary[0];
                    resetLabelTooltip = true;
                }
                else if (!String.IsNullOrEmpty(controller.funnelView.XamFunnelChart.ValueMemberPath))
                {
                    info.InterrogateAndAdd(controller.funnelView.XamFunnelChart.ValueMemberPath, dataContext.Item);
                    info.Title1 = info.DataDictionary[0];
                    resetLabelTooltip = true;
                }
                // When none of the three paths is set, the control is not updated and keeps what
                // it last showed.
                if (resetLabelTooltip)
                {
                    defControl.UpdateTooltip(info);
                }
            }
			if (GetFunnelChartContent != null)
			{
				// The args object is passed as both sender and args. As with pie charts, only
				// args.CurrentContent is returned.
				GetFunnelChartContent(args, args);
			}

			return args.CurrentContent;
		}
	}

    /// <summary>
    /// Base class for every chart tooltip content. It maps the engine's CustomContent calls onto
    /// the WinForms Control in CurrentContent and does nothing while that is null.
    /// </summary>
    internal abstract class TooltipContentBase : CustomContent
	{
		protected override void UpdateRelativePositionCore(double x, double y)
		{
			// Engine coordinates are doubles and are truncated to whole pixels. For example,
			// (12.7, 5.2) places the control at (12, 5).
			if (CurrentContent != null)
			{
				((Control)CurrentContent).Location = new System.Drawing.Point((int)x, (int)y);
			}
		}

		protected override void UpdatePositionCore(double x, double y)
		{
			// Absolute and relative positions are handled the same way, so both set Location
			// directly.
			this.UpdateRelativePositionCore(x, y);
		}

		protected override void EnsureShownCore()
		{
			if (CurrentContent != null)
			{
				((Control)this.CurrentContent).Show();
			}
		}

		protected override void EnsureHiddenCore()
		{
			if (CurrentContent != null)
			{
				((Control)this.CurrentContent).Hide();
			}
		}

		/// <summary>
		/// Nothing is disposed here.
		/// </summary>
		protected override void DestroyCore()
		{
		}

		public override Portable.Size GetDesiredSize()
		{
			// The desired size is the control's current bounds size, or 0 by 0 when there is no
			// content.
			if (CurrentContent != null)
			{
				System.Drawing.Size size = ((Control)CurrentContent).Bounds.Size;
				return new Portable.Size(size.Width, size.Height);
			}

			return new Portable.Size(0, 0);
		}

		protected override object UpdateContentCore(object currenData, object currentContent, CustomContentUpdateInfo updateInfo)
		{			
			// The default keeps the content unchanged, and the subclasses above override it.
			return currentContent;
		}
	}

	/// <summary>
	/// Provides access to the source of the tooltip.
	/// </summary>
	public abstract class TooltipContentEventArgsBase
	{
		/// <summary>
		/// Gets and sets the content part of the tooltip.
		/// </summary>
        public Control CurrentContent { get; set; }
		/// <summary>
		/// Gets update information of the tooltip.
		/// </summary>
		public CustomContentUpdateInfo UpdateInfo { get; internal set; }
	}

	/// <summary>
	/// Provides context type information in addition to base tooltip data.
	/// </summary>
	public class ChartTooltipContentEventArgs : TooltipContentEventArgsBase
	{
		internal ChartTooltipContentEventArgs(ChartDataContext dataContext)
		{
			this.DataContext = dataContext;
		}
        /// <summary>
        /// Gets the exposed class representing the context of an item in a chart.
        /// </summary>
		public ChartDataContext DataContext { get; internal set; }
	}

	/// <summary>
	/// Provides context type information in addition to base tooltip data for the <see cref="UltraPieChart"/>.
	/// </summary>
	public class PieChartTooltipContentEventArgs : TooltipContentEventArgsBase
	{
		internal PieChartTooltipContentEventArgs(PieChartDataContext dataContext)
		{
			this.DataContext = dataContext;
		}

        /// <summary>
        /// Gets the exposed class representing the context of an item in a pie chart.
        /// </summary>
		public PieChartDataContext DataContext { get; internal set; }


        /// <summary>
        /// Gets or sets the content part of the tooltip.
        /// </summary>
        /// <remarks>
        /// This property is now obsolete. Use the <see cref="CurrentContent"/> property instead.
        /// </remarks>
        [Obsolete("This property is obsolete. Use CurrentContent property instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Control Content
        {
            // Content is an alias, so reads and writes go straight to CurrentContent. Handlers
            // using either name see the same control.
            get
            {
                return this.CurrentContent;
            }

            set
            {
                this.CurrentContent = value;
            }
        }
	}

    /// <summary>
    /// Provides context type information in addition to base tooltip data for the <see cref="UltraDoughnutChart"/>.
    /// </summary>
	public class DoughnutChartTooltipContentEventArgs : TooltipContentEventArgsBase
	{
		internal DoughnutChartTooltipContentEventArgs(DoughnutChartDataContext dataContext)
		{
			this.DataContext = dataContext;
		}
        /// <summary>
        /// Gets the exposed class representing the context of an item in a doughnut chart.
        /// </summary>
		public DoughnutChartDataContext DataContext { get; internal set; }

        /// <summary>
        /// Gets or sets the content part of the tooltip.
        /// </summary>
        /// <remarks>
        /// This property is now obsolete. Use the <see cref="CurrentContent"/> property instead.
        /// </remarks>
        [Obsolete("This property is obsolete. Use CurrentContent property instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Control Content
        {
            get
            {
                return this.CurrentContent;
            }

            set
            {
                this.CurrentContent = value;
            }
        }
	}

	/// <summary>
	/// Provides context type information in addition to base tooltip data for a funnel chart.
	/// </summary>
	public class FunnelChartTooltipContentEventArgs : TooltipContentEventArgsBase
	{
		internal FunnelChartTooltipContentEventArgs(FunnelChartDataContext dataContext)
		{
			this.DataContext = dataContext;
		}
        /// <summary>
        /// Gets the exposed class representing the context of an item in a funnel chart.
        /// </summary>
		public FunnelChartDataContext DataContext { get; internal set; }
	}

	/// <summary>
	/// Exposes properties for a Item that is in a chart. Inherited by <see cref="PieChartDataContext"/> and <see cref="DoughnutChartDataContext"/>
	/// </summary>
	public abstract class SliceDataContext
	{
        /// <summary>
        /// Every public property below reads through this engine context, so values reflect the
        /// slice at the time they are read.
        /// </summary>
        private Infragistics.Controls.Charts.PieSliceDataContext context;
		internal SliceDataContext(Infragistics.Controls.Charts.PieSliceDataContext context)
		{
            this.context = context;
		}
        /// <summary>
        /// Gets if this is the Others slice of a Others series.
        /// </summary>
        public bool IsOthersSlice
        {
            get
            {
                return this.context.IsOthersSlice;
            }
        }
        /// <summary>
        /// Gets the data item.
        /// </summary>
        public object Item
        {
            get
            {
                return this.context.Item;
            }
        }
        /// <summary>
        /// Gets the fill brush used for the item.
        /// </summary>
        public Brush ItemBrush
        {
            get
            {
                return this.context.ItemBrush;
            }
        }
        /// <summary>
        /// Gets the outline brush used for the item.
        /// </summary>
        public Brush Outline
        {
            get
            {
                return this.context.Outline;
            }
        }
	}

    /// <summary>
    /// Represents a slice of a pie chart.
    /// </summary>
    public class PieChartDataContext : SliceDataContext
    {
        /// <summary>
        /// This is the same reference the base class stores privately, kept here so PieChart can
        /// reach the series.
        /// </summary>
        Infragistics.Controls.Charts.PieSliceDataContext context;
        internal PieChartDataContext(Infragistics.Controls.Charts.PieSliceDataContext context)
            : base(context)
        {
            this.context = context;
        }
        /// <summary>
        /// Gets the UltraPieChart associated with the slice.
        /// </summary>
        public UltraPieChart PieChart
        {
            get
            {
                // Both casts are direct. The context's series is taken to be the pie chart itself,
                // whose external object is the UltraPieChart, and any other type throws
                // InvalidCastException.
                return (UltraPieChart)((Infragistics.Controls.Charts.XamPieChart)context.Series).ExternalObject;
            }
        }
    }

    /// <summary>
    /// Represents a ring of slices in a doughnut chart.
    /// </summary>
    public class DoughnutChartDataContext : SliceDataContext
    {

        Infragistics.Controls.Charts.PieSliceDataContext context;
        internal DoughnutChartDataContext(Infragistics.Controls.Charts.PieSliceDataContext context)
            : base(context)
        {
            this.context = context;
        }
        /// <summary>
        /// Gets the RingSeries associated with the slice.
        /// </summary>
        public RingSeriesBase RingSeries
        {
            get
            {
                // The engine ring series' ExternalObject already has the public RingSeriesBase
                // type, so it is returned without a second cast.
                return ((Infragistics.Controls.Charts.RingSeriesBase)context.Series).ExternalObject;
            }
        }

    }
}
