/*
 * Lays out a callout box with a triangular pointer around content that a PointerTooltipView
 * measures and renders. The control chooses which edge and corner the pointer leaves from, shifts
 * the box so the pointer tip never has a negative coordinate, and publishes the box corners, the
 * pointer points and the enlarged overall size as dependency properties. Each dependency property
 * change goes through RaisePropertyChanged, which raises PropertyUpdated; the constructor forwards
 * that event to PropertyUpdatedOverride, which mainly flags the measure as invalid. Render runs
 * MeasureCore only while that flag is set and then hands placement to the view. MeasureCore caches
 * its last inputs and size deltas so that unchanged input skips the full geometry pass.
 */
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics;
using System;
using Infragistics.Portable.Runtime;
using System.ComponentModel;
namespace Infragistics.Controls.Charts {
	/// <summary>
	/// Content control that holds the pointer geometry while the PointerTooltipView, created in the
	/// constructor with this control passed in, holds the container; Render, Hide, Destroy, export
	/// and container access all delegate to that view.
	/// </summary>
	internal class PointerTooltip : ContentControl, INotifyPropertyChanged {
		#region Members
		/// <summary>
		/// Created lazily by Res on first access and then reused.
		/// </summary>
		private SRProvider _sr;
		/// <summary>
		/// Set by a Bind that registers the container, so a second Bind does not register it again;
		/// Unbind clears it only when it actually unbinds.
		/// </summary>
		private bool _bound;
		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the PointerTooltip class.
		/// </summary>
		public PointerTooltip() : base()
		{
			VisualDataFactoryManager.Register();
			// The style key is this exact type, so a derived class gets the PointerTooltip default
			// style unless it assigns its own key.
			this.DefaultStyleKey = typeof(Infragistics.Controls.Charts.PointerTooltip);

			// Update properties if changed.
			this.PropertyUpdated += new PropertyUpdatedEventHandler( 
				
				delegate(object o, PropertyUpdatedEventArgs e)
				{
					// The control subscribes to its own PropertyUpdated, so each dependency
					// property callback, through RaisePropertyChanged, ends in
					// PropertyUpdatedOverride; derived classes hook in by overriding that method.
					this.PropertyUpdatedOverride(o, e.PropertyName, e.OldValue, e.NewValue);
				}
			);

			// The view is created after the subscription. PropertyUpdatedOverride dereferences
			// View when PixelScalingRatio changes, so View must be non-null before that property
			// is set.
			this.View = new PointerTooltipView(this);
		}

		#endregion // Constructor

		#region Properties

		#region Res Property

		/// <summary>
		/// Accesses the resolver for resource strings.
		/// </summary>
		protected SRProvider Res
		{
			get
			{
				// Lazy creation: the provider is built on the first read, for example when the
				// visual-data manager lookup needs its resource string, and the same instance is
				// returned afterwards.
				if (null == this._sr)
				{
					this._sr = new SRProvider();
				}

				return this._sr;
			}
		}
		#endregion //Res Property

		#region SeriesVisualDataManager

		internal ISeriesVisualDataManager SeriesVisualDataManager
		{
			get
			{
				// Resolved once from the shared DVContainer and cached. The lambda defers reading
				// the DataChart_VisualDataNotLoaded resource string, so Res is touched only if the
				// container invokes it.
				if (this._seriesVisualDataManager == null)
				{
					this._seriesVisualDataManager = (ISeriesVisualDataManager)Infragistics.Portable.Controls.DVContainer.Instance.CreateInstance(typeof(ISeriesVisualDataManager), () => Res.DataChart_VisualDataNotLoaded);
				}
				return this._seriesVisualDataManager;
			}
		}

		private ISeriesVisualDataManager _seriesVisualDataManager;
	
		#endregion //End SeriesVisualDataManager

		#region Content Renderers

		internal IOnDemandRender OnDemandContent { get; set; }

		#endregion // Content Renderers

		#region View

		internal protected PointerTooltipView View { get; set; }

		#endregion // View

		#endregion // Properties

		#region Dependency Properties

		#region PointerPosition

		/// <summary>
		/// The PropertyName constants are both the registration names and the keys that
		/// PropertyUpdatedOverride compares ordinally, so renaming one changes which branch a
		/// change reaches.
		/// </summary>
		internal const string PointerPositionPropertyName = "PointerPosition";

		/// <summary>
		/// Identifies the PointerPosition dependency property
		/// </summary>
		public static readonly DependencyProperty PointerPositionProperty = DependencyProperty.Register(PointerTooltip.PointerPositionPropertyName, typeof(Point), typeof(PointerTooltip), new PropertyMetadata(new Point(0d,0d), delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			// Like the other callbacks in this class, this one casts the sender back and reports
			// the change through RaisePropertyChanged. That raises PropertyUpdated, whose handler
			// from the constructor reaches PropertyUpdatedOverride.
			PointerTooltip o = (PointerTooltip)sender;
			o.RaisePropertyChanged(PointerTooltip.PointerPositionPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Returns/sets the value of the PointerPosition property
		/// </summary>
		public Point PointerPosition
		{
			get
			{
				return (Point)this.GetValue(PointerTooltip.PointerPositionProperty);
			}
			set
			{
				this.SetValue(PointerTooltip.PointerPositionProperty, value);
			}
		}


		#endregion // PointerPosition
		#region PointerInset

		/// <summary>
		/// Distance along the edge from the named corner to the near end of the pointer's base. The
		/// middle locations ignore it and centre the base on the edge instead.
		/// </summary>
		internal const string PointerInsetPropertyName = "PointerInset";

		/// <summary>
		/// Identifies the PointerInset dependency property
		/// </summary>
		public static readonly DependencyProperty PointerInsetProperty = DependencyProperty.Register(PointerTooltip.PointerInsetPropertyName, typeof(double), typeof(PointerTooltip), new PropertyMetadata(DeviceUtils.ToPixelUnits(7.5), delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			PointerTooltip o = (PointerTooltip)sender;
			o.RaisePropertyChanged(PointerTooltip.PointerInsetPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Returns/sets the value of the PointerInset property
		/// </summary>
		public double PointerInset
		{
			get
			{
				return (double)this.GetValue(PointerTooltip.PointerInsetProperty);
			}
			set
			{
				this.SetValue(PointerTooltip.PointerInsetProperty, value);
			}
		}


		#endregion // PointerInset
		#region PointerWidth

		/// <summary>
		/// Length of the pointer's base along the box edge. In every location case firstPointer and
		/// secondPointer end up this far apart; for example, an inset of 7.5 and a width of 5 put a
		/// TopLeft base from x 7.5 to x 12.5.
		/// </summary>
		internal const string PointerWidthPropertyName = "PointerWidth";

		/// <summary>
		/// Identifies the PointerWidth dependency property
		/// </summary>
		public static readonly DependencyProperty PointerWidthProperty = DependencyProperty.Register(PointerTooltip.PointerWidthPropertyName, typeof(double), typeof(PointerTooltip), new PropertyMetadata(DeviceUtils.ToPixelUnits(5.0), delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			PointerTooltip o = (PointerTooltip)sender;
			o.RaisePropertyChanged(PointerTooltip.PointerWidthPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Returns/sets the value of the PointerWidth property
		/// </summary>
		public double PointerWidth
		{
			get
			{
				return (double)this.GetValue(PointerTooltip.PointerWidthProperty);
			}
			set
			{
				this.SetValue(PointerTooltip.PointerWidthProperty, value);
			}
		}


		#endregion // PointerWidth
		#region PointerVisibility

		/// <summary>
		/// When Collapsed, MeasureCore still builds the pointer points, but the size it returns is
		/// the content alone, so layout gives no room to the pointer.
		/// </summary>
		internal const string PointerVisibilityPropertyName = "PointerVisibility";

		/// <summary>
		/// Identifies the PointerVisibility dependency property
		/// </summary>
		public static readonly DependencyProperty PointerVisibilityProperty = DependencyProperty.Register(PointerTooltip.PointerVisibilityPropertyName, typeof(Visibility), typeof(PointerTooltip), new PropertyMetadata(Visibility.Visible, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			PointerTooltip o = (PointerTooltip)sender;
			o.RaisePropertyChanged(PointerTooltip.PointerVisibilityPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Returns/sets the value of the PointerVisibility property
		/// </summary>
		public Visibility PointerVisibility
		{
			get
			{
				return (Visibility)this.GetValue(PointerTooltip.PointerVisibilityProperty);
			}
			set
			{
				this.SetValue(PointerTooltip.PointerVisibilityProperty, value);
			}
		}


		#endregion // PointerVisibility
		#region PointerLocation

		/// <summary>
		/// Auto lets MeasureCore pick one of twelve fixed locations from the box anchor nearest the
		/// pointer position. Any other value is used as it is.
		/// </summary>
		internal const string PointerLocationPropertyName = "PointerLocation";

		/// <summary>
		/// Identifies the PointerLocation dependency property
		/// </summary>
		public static readonly DependencyProperty PointerLocationProperty = DependencyProperty.Register(PointerTooltip.PointerLocationPropertyName, typeof(PointerTooltipPointerLocation), typeof(PointerTooltip), new PropertyMetadata(PointerTooltipPointerLocation.Auto, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			PointerTooltip o = (PointerTooltip)sender;
			o.RaisePropertyChanged(PointerTooltip.PointerLocationPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Returns/sets the value of the PointerLocation property
		/// </summary>
		public PointerTooltipPointerLocation PointerLocation
		{
			get
			{
				return (PointerTooltipPointerLocation)this.GetValue(PointerTooltip.PointerLocationProperty);
			}
			set
			{
				this.SetValue(PointerTooltip.PointerLocationProperty, value);
			}
		}


		#endregion // PointerLocation
		#region ActualPointerStartPosition

		/// <summary>
		/// The pointer tip in box coordinates after MeasureCore's shift, so neither coordinate is
		/// negative. The Actual properties are outputs written by MeasureCore through protected
		/// internal setters.
		/// </summary>
		internal const string ActualPointerStartPositionPropertyName = "ActualPointerStartPosition";

		/// <summary>
		/// Identifies the ActualPointerStartPosition dependency property
		/// </summary>
		public static readonly DependencyProperty ActualPointerStartPositionProperty = DependencyProperty.Register(PointerTooltip.ActualPointerStartPositionPropertyName, typeof(Point), typeof(PointerTooltip), new PropertyMetadata(new Point(0d,0d), delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			PointerTooltip o = (PointerTooltip)sender;
			o.RaisePropertyChanged(PointerTooltip.ActualPointerStartPositionPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Returns/sets the value of the ActualPointerStartPosition property
		/// </summary>
		public Point ActualPointerStartPosition
		{
			get
			{
				return (Point)this.GetValue(PointerTooltip.ActualPointerStartPositionProperty);
			}
			protected internal set
			{
				this.SetValue(PointerTooltip.ActualPointerStartPositionProperty, value);
			}
		}


		#endregion // ActualPointerStartPosition
		#region ActualPointerFirstPosition

		/// <summary>
		/// One end of the pointer's base on the box edge. With the tip and the second end it forms
		/// the outline polyline.
		/// </summary>
		internal const string ActualPointerFirstPositionPropertyName = "ActualPointerFirstPosition";

		/// <summary>
		/// Identifies the ActualPointerFirstPosition dependency property
		/// </summary>
		public static readonly DependencyProperty ActualPointerFirstPositionProperty = DependencyProperty.Register(PointerTooltip.ActualPointerFirstPositionPropertyName, typeof(Point), typeof(PointerTooltip), new PropertyMetadata(new Point(0d,0d), delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			PointerTooltip o = (PointerTooltip)sender;
			o.RaisePropertyChanged(PointerTooltip.ActualPointerFirstPositionPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Returns/sets the value of the ActualPointerFirstPosition property
		/// </summary>
		public Point ActualPointerFirstPosition
		{
			get
			{
				return (Point)this.GetValue(PointerTooltip.ActualPointerFirstPositionProperty);
			}
			protected internal set
			{
				this.SetValue(PointerTooltip.ActualPointerFirstPositionProperty, value);
			}
		}


		#endregion // ActualPointerFirstPosition
		#region ActualPointerSecondPosition

		/// <summary>
		/// The other end of the base, PointerWidth away from the first end along the same edge.
		/// </summary>
		internal const string ActualPointerSecondPositionPropertyName = "ActualPointerSecondPosition";

		/// <summary>
		/// Identifies the ActualPointerSecondPosition dependency property
		/// </summary>
		public static readonly DependencyProperty ActualPointerSecondPositionProperty = DependencyProperty.Register(PointerTooltip.ActualPointerSecondPositionPropertyName, typeof(Point), typeof(PointerTooltip), new PropertyMetadata(new Point(0d,0d), delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			PointerTooltip o = (PointerTooltip)sender;
			o.RaisePropertyChanged(PointerTooltip.ActualPointerSecondPositionPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Returns/sets the value of the ActualPointerSecondPosition property
		/// </summary>
		public Point ActualPointerSecondPosition
		{
			get
			{
				return (Point)this.GetValue(PointerTooltip.ActualPointerSecondPositionProperty);
			}
			protected internal set
			{
				this.SetValue(PointerTooltip.ActualPointerSecondPositionProperty, value);
			}
		}


		#endregion // ActualPointerSecondPosition
		#region ActualBoxTopLeftPosition

		/// <summary>
		/// The box corners are shifted by the same offsets as the pointer. When the pointer lies
		/// above or to the left of the content, the box therefore starts away from the origin, for
		/// example at (10, 20).
		/// </summary>
		internal const string ActualBoxTopLeftPositionPropertyName = "ActualBoxTopLeftPosition";

		/// <summary>
		/// Identifies the ActualBoxTopLeftPosition dependency property
		/// </summary>
		public static readonly DependencyProperty ActualBoxTopLeftPositionProperty = DependencyProperty.Register(PointerTooltip.ActualBoxTopLeftPositionPropertyName, typeof(Point), typeof(PointerTooltip), new PropertyMetadata(new Point(0d,0d), delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			PointerTooltip o = (PointerTooltip)sender;
			o.RaisePropertyChanged(PointerTooltip.ActualBoxTopLeftPositionPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Returns/sets the value of the ActualBoxTopLeftPosition property
		/// </summary>
		public Point ActualBoxTopLeftPosition
		{
			get
			{
				return (Point)this.GetValue(PointerTooltip.ActualBoxTopLeftPositionProperty);
			}
			protected internal set
			{
				this.SetValue(PointerTooltip.ActualBoxTopLeftPositionProperty, value);
			}
		}


		#endregion // ActualBoxTopLeftPosition
		#region ActualBoxTopRightPosition

		/// <summary>
		/// Set together with the other three corners in each full MeasureCore pass; the fast path
		/// leaves all four corners as they were.
		/// </summary>
		internal const string ActualBoxTopRightPositionPropertyName = "ActualBoxTopRightPosition";

		/// <summary>
		/// Identifies the ActualBoxTopRightPosition dependency property
		/// </summary>
		public static readonly DependencyProperty ActualBoxTopRightPositionProperty = DependencyProperty.Register(PointerTooltip.ActualBoxTopRightPositionPropertyName, typeof(Point), typeof(PointerTooltip), new PropertyMetadata(new Point(0d,0d), delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			PointerTooltip o = (PointerTooltip)sender;
			o.RaisePropertyChanged(PointerTooltip.ActualBoxTopRightPositionPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Delegates to the view, which owns the container; the geometry properties are not
		/// touched.
		/// </summary>
		internal void DismissContainer()
		{
			View.DismissContainer();
		}

		/// <summary>
		/// Returns/sets the value of the ActualBoxTopRightPosition property
		/// </summary>
		public Point ActualBoxTopRightPosition
		{
			get
			{
				return (Point)this.GetValue(PointerTooltip.ActualBoxTopRightPositionProperty);
			}
			protected internal set
			{
				this.SetValue(PointerTooltip.ActualBoxTopRightPositionProperty, value);
			}
		}


		#endregion // ActualBoxTopRightPosition
		#region ActualBoxBottomLeftPosition

		/// <summary>
		/// Bottom-left corner after the shift; its Y equals the top-left Y plus ActualBoxHeight.
		/// </summary>
		internal const string ActualBoxBottomLeftPositionPropertyName = "ActualBoxBottomLeftPosition";

		/// <summary>
		/// Identifies the ActualBoxBottomLeftPosition dependency property
		/// </summary>
		public static readonly DependencyProperty ActualBoxBottomLeftPositionProperty = DependencyProperty.Register(PointerTooltip.ActualBoxBottomLeftPositionPropertyName, typeof(Point), typeof(PointerTooltip), new PropertyMetadata(new Point(0d,0d), delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			PointerTooltip o = (PointerTooltip)sender;
			o.RaisePropertyChanged(PointerTooltip.ActualBoxBottomLeftPositionPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Returns/sets the value of the ActualBoxBottomLeftPosition property
		/// </summary>
		public Point ActualBoxBottomLeftPosition
		{
			get
			{
				return (Point)this.GetValue(PointerTooltip.ActualBoxBottomLeftPositionProperty);
			}
			protected internal set
			{
				this.SetValue(PointerTooltip.ActualBoxBottomLeftPositionProperty, value);
			}
		}


		#endregion // ActualBoxBottomLeftPosition
		#region ActualBoxBottomRightPosition

		/// <summary>
		/// Bottom-right corner; together with the top-left corner it spans exactly ActualBoxWidth
		/// by ActualBoxHeight.
		/// </summary>
		internal const string ActualBoxBottomRightPositionPropertyName = "ActualBoxBottomRightPosition";

		/// <summary>
		/// Identifies the ActualBoxBottomRightPosition dependency property
		/// </summary>
		public static readonly DependencyProperty ActualBoxBottomRightPositionProperty = DependencyProperty.Register(PointerTooltip.ActualBoxBottomRightPositionPropertyName, typeof(Point), typeof(PointerTooltip), new PropertyMetadata(new Point(0d,0d), delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			PointerTooltip o = (PointerTooltip)sender;
			o.RaisePropertyChanged(PointerTooltip.ActualBoxBottomRightPositionPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Returns/sets the value of the ActualBoxBottomRightPosition property
		/// </summary>
		public Point ActualBoxBottomRightPosition
		{
			get
			{
				return (Point)this.GetValue(PointerTooltip.ActualBoxBottomRightPositionProperty);
			}
			protected internal set
			{
				this.SetValue(PointerTooltip.ActualBoxBottomRightPositionProperty, value);
			}
		}


		#endregion // ActualBoxBottomRightPosition
		#region ActualBoxWidth

		/// <summary>
		/// Width of the content alone as the view reports it, without the room for the pointer. The
		/// fast path compares the next desired width against this stored value.
		/// </summary>
		internal const string ActualBoxWidthPropertyName = "ActualBoxWidth";

		/// <summary>
		/// Identifies the ActualBoxWidth dependency property
		/// </summary>
		public static readonly DependencyProperty ActualBoxWidthProperty = DependencyProperty.Register(PointerTooltip.ActualBoxWidthPropertyName, typeof(double), typeof(PointerTooltip), new PropertyMetadata(0d, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			PointerTooltip o = (PointerTooltip)sender;
			o.RaisePropertyChanged(PointerTooltip.ActualBoxWidthPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Returns/sets the value of the ActualBoxWidth property
		/// </summary>
		public double ActualBoxWidth
		{
			get
			{
				return (double)this.GetValue(PointerTooltip.ActualBoxWidthProperty);
			}
			protected internal set
			{
				this.SetValue(PointerTooltip.ActualBoxWidthProperty, value);
			}
		}


		#endregion // ActualBoxWidth
		#region ActualBoxHeight

		/// <summary>
		/// Content height without the pointer, compared in the same way against the next desired
		/// height.
		/// </summary>
		internal const string ActualBoxHeightPropertyName = "ActualBoxHeight";

		/// <summary>
		/// Identifies the ActualBoxHeight dependency property
		/// </summary>
		public static readonly DependencyProperty ActualBoxHeightProperty = DependencyProperty.Register(PointerTooltip.ActualBoxHeightPropertyName, typeof(double), typeof(PointerTooltip), new PropertyMetadata(0d, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			PointerTooltip o = (PointerTooltip)sender;
			o.RaisePropertyChanged(PointerTooltip.ActualBoxHeightPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Returns/sets the value of the ActualBoxHeight property
		/// </summary>
		public double ActualBoxHeight
		{
			get
			{
				return (double)this.GetValue(PointerTooltip.ActualBoxHeightProperty);
			}
			protected internal set
			{
				this.SetValue(PointerTooltip.ActualBoxHeightProperty, value);
			}
		}


		#endregion // ActualBoxHeight
		#region ActualBoxFullHeight

		/// <summary>
		/// Content height plus the vertical room for the pointer. It is h plus the gap when the
		/// pointer lies above the box, otherwise the larger of the pointer Y and h.
		/// </summary>
		internal const string ActualBoxFullHeightPropertyName = "ActualBoxFullHeight";

		/// <summary>
		/// Identifies the ActualBoxFullHeight dependency property
		/// </summary>
		public static readonly DependencyProperty ActualBoxFullHeightProperty = DependencyProperty.Register(PointerTooltip.ActualBoxFullHeightPropertyName, typeof(double), typeof(PointerTooltip), new PropertyMetadata(0d, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			PointerTooltip o = (PointerTooltip)sender;
			o.RaisePropertyChanged(PointerTooltip.ActualBoxFullHeightPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Returns/sets the value of the ActualBoxFullHeight property
		/// </summary>
		public double ActualBoxFullHeight
		{
			get
			{
				return (double)this.GetValue(PointerTooltip.ActualBoxFullHeightProperty);
			}
			protected internal set
			{
				this.SetValue(PointerTooltip.ActualBoxFullHeightProperty, value);
			}
		}


		#endregion // ActualBoxFullHeight
		#region ActualBoxFullWidth

		/// <summary>
		/// Width counterpart of ActualBoxFullHeight. A pointer at X 130 beside a box 100 wide gives
		/// 130, and a pointer 10 to the left gives 110.
		/// </summary>
		internal const string ActualBoxFullWidthPropertyName = "ActualBoxFullWidth";

		/// <summary>
		/// Identifies the ActualBoxFullWidth dependency property
		/// </summary>
		public static readonly DependencyProperty ActualBoxFullWidthProperty = DependencyProperty.Register(PointerTooltip.ActualBoxFullWidthPropertyName, typeof(double), typeof(PointerTooltip), new PropertyMetadata(0d, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			PointerTooltip o = (PointerTooltip)sender;
			o.RaisePropertyChanged(PointerTooltip.ActualBoxFullWidthPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Returns/sets the value of the ActualBoxFullWidth property
		/// </summary>
		public double ActualBoxFullWidth
		{
			get
			{
				return (double)this.GetValue(PointerTooltip.ActualBoxFullWidthProperty);
			}
			protected internal set
			{
				this.SetValue(PointerTooltip.ActualBoxFullWidthProperty, value);
			}
		}


		#endregion // ActualBoxFullWidth
		#region PointerPoints

		/// <summary>
		/// Five points for the filled pointer polygon. A new collection is assigned on each full
		/// pass, so listeners see a changed value.
		/// </summary>
		internal const string PointerPointsPropertyName = "PointerPoints";

		/// <summary>
		/// Identifies the PointerPoints dependency property
		/// </summary>
		public static readonly DependencyProperty PointerPointsProperty = DependencyProperty.Register(PointerTooltip.PointerPointsPropertyName, typeof(PointCollection), typeof(PointerTooltip), new PropertyMetadata(null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			PointerTooltip o = (PointerTooltip)sender;
			o.RaisePropertyChanged(PointerTooltip.PointerPointsPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Returns/sets the value of the PointerPoints property
		/// </summary>
		public PointCollection PointerPoints
		{
			get
			{
				return (PointCollection)this.GetValue(PointerTooltip.PointerPointsProperty);
			}
			protected internal set
			{
				this.SetValue(PointerTooltip.PointerPointsProperty, value);
			}
		}


		#endregion // PointerPoints
		#region PointerOutlinePoints

		/// <summary>
		/// Three points (second base end, tip, first base end) for the open outline of the pointer.
		/// </summary>
		internal const string PointerOutlinePointsPropertyName = "PointerOutlinePoints";

		/// <summary>
		/// Identifies the PointerOutlinePoints dependency property
		/// </summary>
		public static readonly DependencyProperty PointerOutlinePointsProperty = DependencyProperty.Register(PointerTooltip.PointerOutlinePointsPropertyName, typeof(PointCollection), typeof(PointerTooltip), new PropertyMetadata(null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			PointerTooltip o = (PointerTooltip)sender;
			o.RaisePropertyChanged(PointerTooltip.PointerOutlinePointsPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Returns/sets the value of the PointerOutlinePoints property
		/// </summary>
		public PointCollection PointerOutlinePoints
		{
			get
			{
				return (PointCollection)this.GetValue(PointerTooltip.PointerOutlinePointsProperty);
			}
			protected internal set
			{
				this.SetValue(PointerTooltip.PointerOutlinePointsProperty, value);
			}
		}


		#endregion // PointerOutlinePoints
		#region PixelScalingRatio

		/// <summary>
		/// The default NaN raises no change callback, so PropertyUpdatedOverride runs the view's
		/// scaling setup only once a ratio is assigned.
		/// </summary>
		internal const string PixelScalingRatioPropertyName = "PixelScalingRatio";

		/// <summary>
		/// Identifies the PixelScalingRatio dependency property
		/// </summary>
		public static readonly DependencyProperty PixelScalingRatioProperty = DependencyProperty.Register(PointerTooltip.PixelScalingRatioPropertyName, typeof(double), typeof(PointerTooltip), new PropertyMetadata(double.NaN, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			PointerTooltip o = (PointerTooltip)sender;
			o.RaisePropertyChanged(PointerTooltip.PixelScalingRatioPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Returns/sets the value of the PixelScalingRatio property
		/// </summary>
		public double PixelScalingRatio
		{
			get
			{
				return (double)this.GetValue(PointerTooltip.PixelScalingRatioProperty);
			}
			set
			{
				this.SetValue(PointerTooltip.PixelScalingRatioProperty, value);
			}
		}


		#endregion // PixelScalingRatio
		#endregion // Dependency Properties
		/// <summary>
		/// NaN makes every CloseEnough comparison false, because the difference is NaN and NaN &lt;
		/// 0.00001 is false. The first MeasureCore therefore takes the full pass.
		/// </summary>
		private Point _lastPosition = new Point(double.NaN, double.NaN);
		private PointerTooltipPointerLocation _lastLocation;
		/// <summary>
		/// Extra width the pointer added beyond the content in the last full pass (w2 minus w). The
		/// fast path adds it back only when the pointer is Visible.
		/// </summary>
		private double _lastWidthDelta;
		/// <summary>
		/// Extra height from the last full pass (h2 minus h), cached alongside the width delta.
		/// </summary>
		private double _lastHeightDelta;

		#region Events

		/// <summary>
		/// Implementation of INotifyPropertyChanged.PropertyChanged (the original event inherited from FrameworkContentElement/FrameworkElement/FrameworkTemplate is removed)
		/// </summary>
		[SuppressWidgetMember]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// An event raised when properties are changing.
		/// </summary>
		/// <remarks><Notes optional="True"> 
		/// <p class="body">This event provides granular notification support for WPF. Just like Silverlight, WPF uses the <b>DependencyProperty.Register</b> method to respond to changes in property values. WPF does not recognize, and therefore does not leverage the child property change notification mechanism. Nevertheless, to give developers more flexibility, the <b>PropertyUpdated</b> event is created.</p>
		/// </Notes></remarks>
		[SuppressWidgetMember]
		public event PropertyUpdatedEventHandler PropertyUpdated;

		/// <summary>
		/// Allows the derived class to perform special operations when a property changes.
		/// </summary>
		/// <param name="sender">The object that sent the notification.</param>
		/// <param name="propertyName">The name of the property that changed.</param>
		/// <param name="oldValue">The old value of the property.</param>
		/// <param name="newValue">The new value of the property.</param>
		protected virtual void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue) {
			// A scaling ratio change also re-initialises the view's scaling before the measure is
			// flagged. The other geometry inputs only flag the measure. PointerInset and
			// PointerWidth changes also force the full geometry pass.
			if (string.CompareOrdinal(PixelScalingRatioPropertyName, propertyName) == 0)
            {
                this.View.InitializeScalingRatio();
				this.MeasureInvalid();
				return;
			}
            else if (string.CompareOrdinal(PointerPositionPropertyName, propertyName) == 0)
            {
				this.MeasureInvalid();
				return;
			}
            else if (string.CompareOrdinal(PointerVisibilityPropertyName, propertyName) == 0)
            {
				// Visibility alone does not move the pointer, so the fast path can serve this
				// change by adding or dropping the cached deltas.
				this.MeasureInvalid();
				return;
			}
            else if (string.CompareOrdinal(PointerLocationPropertyName, propertyName) == 0)
            {
				this.MeasureInvalid();
				return;
			}
            else if (string.CompareOrdinal(PointerInsetPropertyName, propertyName) == 0 ||
				string.CompareOrdinal(PointerWidthPropertyName, propertyName) == 0)
            {
				// Position and location are unchanged here, so the fast path would match.
				// Resetting the cached position to NaN makes the next MeasureCore take the full
				// pass instead of reusing points built with the old inset or width.
				_lastPosition = new Point(double.NaN, double.NaN);
				this.MeasureInvalid();
				return;
			}
		}

		/// <summary>
		/// Raises the PropertyChanged event.
		/// </summary>
		/// <param name="name">The name of the property that was changed.</param>
		/// <param name="oldValue">The old value of the changed property.</param>
		/// <param name="newValue">THe new value of the changed property.</param>
		protected void RaisePropertyChanged(string name, object oldValue, object newValue) {
			// PropertyChanged carries only the name. The old and new values travel on
			// PropertyUpdated, which is the event PropertyUpdatedOverride is wired to.
			if (null != PropertyChanged) {
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}

			if (null != PropertyUpdated) {
				PropertyUpdated(this, new PropertyUpdatedEventArgs(name, oldValue, newValue));
			}
		}

		#endregion // Events

		protected internal ContentControl ContentControl { get; set; }

		/// <summary>
		/// When set, each full MeasureCore pass assigns the new polygon points to it directly as
		/// well as to PointerPoints.
		/// </summary>
		protected internal Polygon PointerShape { get; set; }

		/// <summary>
		/// When set, each full pass assigns the three outline points to it.
		/// </summary>
		protected internal Polyline PointerOutlineShape { get; set; }

		#region Methods

		/// <summary>
		/// See base class documentation
		/// </summary>
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMemberAttribute]
		public void Destroy() {
			// Unbind needs View.Container to release the event forwarding, so it runs before the
			// view is torn down.
			this.Unbind();
			this.View.Destroy();
		}

		/// <summary>
		/// Hides this annotation.
		/// </summary>
		public void Hide() {
			// Collapsing the control also makes ExportVisualData return null until Visibility
			// changes again.
			this.Visibility = Visibility.Collapsed;
			this.View.Hide();
		}

		/// <summary>
		/// Brings the geometry up to date if it is flagged, then has the view render at x, y; x and
		/// y are not PointerPosition and do not invalidate the measure.
		/// </summary>
		public void Render(double x, double y)
        {
			if (IsMeasureInvalid)
            {
				// An unbounded available size lets the view report the content's natural size. The
				// call is skipped when nothing was flagged, so repeated renders reuse the
				// geometry.
				this.MeasureCore(new Size(double.PositiveInfinity, double.PositiveInfinity));
            }

			this.View.Render(x, y);
        }

		#region EventSink

		/// <summary>
		/// Returns the <see cref="Infragistics.Portable.Controls.EventProxy"/> object that handles events on the underlying object model.
		/// </summary>
		public EventProxy EventSink
		{
			get;
			set;
		}

		#endregion //EventSink

		#endregion // Methods

		#region Internal Methods

		protected bool IsMeasureInvalid { get; set; }

		internal void CheckContentSize()
        {
			// Content size changes raise no PropertyUpdated, so this check is the path that flags
			// them for the next Render.
			if (View.ContentSizeChanged(this.Content))
			{
				this.MeasureInvalid();
				return;
			}
        }

		internal void MeasureInvalid()
        {
			// This only sets a flag. Geometry is recomputed when Render next sees it, so several
			// changes in a row cost a single measure.
			IsMeasureInvalid = true;
        }

		#endregion // Internal Methods

		#region Private Methods

		private bool CloseEnough(double value1, double value2) {
			// Absolute tolerance of 0.00001 in the same units as positions and sizes; a NaN on
			// either side yields false.
			if (Math.Abs(value1 - value2) < 0.00001) {
				return true;
			}
			return false;
		}

		#endregion // Private Methods

		protected internal Size MeasureCore(Size availableSize)
		{
			// Cleared first, so a measure started from outside Render also leaves the flag off.
			IsMeasureInvalid = false;

			double contentWidth = 0;
			double contentHeight = 0;

			// The view supplies the content's own size. The steps below build the figure around a
			// box of this size with its top-left corner at the origin.
			Size desiredSize = View.GetDesiredContentSize(availableSize);
			contentWidth = desiredSize.Width;
			contentHeight = desiredSize.Height;

			// Fast path: when neither the pointer location setting, the pointer position nor the
			// content size has moved past the 0.00001 tolerance since the last pass, the arrow
			// geometry and the width and height deltas from the last full pass are reused.
			if (_lastLocation == this.PointerLocation && CloseEnough(_lastPosition.X, this.PointerPosition.X) && CloseEnough(_lastPosition.Y, this.PointerPosition.Y) &&
				CloseEnough(contentWidth, this.ActualBoxWidth) && CloseEnough(contentHeight, this.ActualBoxHeight)) {
				// The stored box size takes the new, nearly equal values. The corners and pointer
				// points from the last full pass stay unchanged.
				this.ActualBoxWidth = contentWidth;
				this.ActualBoxHeight = contentHeight;

				// Only Visible adds the cached deltas. With deltas of 10 and 20, a 100 by 40 box
				// reports 110 by 60; otherwise it reports 100 by 40.
				if (this.PointerVisibility == Visibility.Visible)
				{
					contentWidth += _lastWidthDelta;
					contentHeight += _lastHeightDelta;
					this.ActualBoxFullWidth = this.ActualBoxWidth + _lastWidthDelta;
					this.ActualBoxFullHeight = this.ActualBoxHeight + _lastHeightDelta;
				}
				else
				{
					this.ActualBoxFullWidth = this.ActualBoxWidth;
					this.ActualBoxFullHeight = this.ActualBoxHeight;
				}
				return new Size(contentWidth, contentHeight);
			}

			// Eight anchors on the unshifted box: the four corners and the four edge midpoints.
			Point topLeftPosition = new Point(0, 0);
			Point topMiddlePosition = new Point(contentWidth * .5, 0);
			Point topRightPosition = new Point(contentWidth, 0);
			Point bottomRightPosition = new Point(contentWidth, contentHeight);
			Point bottomMiddlePosition = new Point(contentWidth * .5, contentHeight);
			Point bottomLeftPosition = new Point(0, contentHeight);
			Point leftMiddlePosition = new Point(0, contentHeight * .5);
			Point rightMiddlePosition = new Point(contentWidth, contentHeight * .5);

			// w and h keep the content size; w2 and h2 grow to the full size once the pointer is
			// taken into account.
			double w = contentWidth;
			double h = contentHeight;
			double w2 = contentWidth;
			double h2 = contentHeight;

			// firstPointer and secondPointer are the base ends on the edge. preferredStart and
			// preferredEnd are the same ends pulled inward, which makes the filled polygon reach
			// into the box.
			Point firstPointer = new Point(0, 0);
			Point secondPointer = new Point(0, 0);
			Point preferredStart = new Point(0, 0);
			Point preferredEnd = new Point(0, 0);

			// get values from dependency properties
			var ptrInset = this.PointerInset;
			var w1 = this.PointerWidth;
			var loc = this.PointerLocation;
			var ptrPosition = this.PointerPosition;

			double diffW = 0;
			double diffH = 0;

			// Squared distances are enough because only the smallest is needed. For a 100 by 40
			// box and a pointer at (-10, -20), top-left gives 100 + 400 = 500, left-middle gives
			// 100 + 1600 = 1700 and top-middle gives 3600 + 400 = 4000.
			var topLeftDistSquared = Math.Pow(topLeftPosition.X - ptrPosition.X, 2) + Math.Pow(topLeftPosition.Y - ptrPosition.Y, 2);
			var topMiddleDistSquared = Math.Pow(topMiddlePosition.X - ptrPosition.X, 2) + Math.Pow(topMiddlePosition.Y - ptrPosition.Y, 2);
			var topRightDistSquared = Math.Pow(topRightPosition.X - ptrPosition.X, 2) + Math.Pow(topRightPosition.Y - ptrPosition.Y, 2);
			var rightMiddleDistSquared = Math.Pow(rightMiddlePosition.X - ptrPosition.X, 2) + Math.Pow(rightMiddlePosition.Y - ptrPosition.Y, 2);
			var bottomRightDistSquared = Math.Pow(bottomRightPosition.X - ptrPosition.X, 2) + Math.Pow(bottomRightPosition.Y - ptrPosition.Y, 2);
			var bottomMiddleDistSquared = Math.Pow(bottomMiddlePosition.X - ptrPosition.X, 2) + Math.Pow(bottomMiddlePosition.Y - ptrPosition.Y, 2);
			var bottomLeftDistSquared = Math.Pow(bottomLeftPosition.X - ptrPosition.X, 2) + Math.Pow(bottomLeftPosition.Y - ptrPosition.Y, 2);
			var leftMiddleDistSquared = Math.Pow(leftMiddlePosition.X - ptrPosition.X, 2) + Math.Pow(leftMiddlePosition.Y - ptrPosition.Y, 2);

			// Starting from double.MaxValue, the running minimum ends as the smallest of the eight
			// distances. A NaN pointer coordinate makes each distance, and so the minimum, NaN.
			double minValue = double.MaxValue;
			minValue = Math.Min(minValue, topLeftDistSquared);
			minValue = Math.Min(minValue, topMiddleDistSquared);
			minValue = Math.Min(minValue, topRightDistSquared);
			minValue = Math.Min(minValue, rightMiddleDistSquared);
			minValue = Math.Min(minValue, bottomRightDistSquared);
			minValue = Math.Min(minValue, bottomMiddleDistSquared);
			minValue = Math.Min(minValue, bottomLeftDistSquared);
			minValue = Math.Min(minValue, leftMiddleDistSquared);

			// Each matching check overwrites loc, so on a tie the later check wins, and the
			// top-middle and bottom-middle anchors are checked last. With a NaN minimum nothing
			// matches, loc stays Auto, no switch case runs, and the base points stay at the
			// origin.
			if (loc == PointerTooltipPointerLocation.Auto)
			{
				// For a left corner, the side of the pointer picks the edge. A pointer X below 0
				// gives LeftTop, anything else gives TopLeft, so the (-10, -20) example resolves
				// to LeftTop.
				if (minValue == topLeftDistSquared)
				{
					loc = PointerTooltipPointerLocation.LeftTop;
					if (ptrPosition.X >= topLeftPosition.X)
					{
						loc = PointerTooltipPointerLocation.TopLeft;
					}
				}

				if (minValue == leftMiddleDistSquared)
				{
					loc = PointerTooltipPointerLocation.LeftMiddle;
				}

				// Same rule at the bottom-left corner: X below 0 gives LeftBottom, otherwise
				// BottomLeft.
				if (minValue == bottomLeftDistSquared)
				{
					loc = PointerTooltipPointerLocation.LeftBottom;
					if (ptrPosition.X >= bottomLeftPosition.X)
					{
						loc = PointerTooltipPointerLocation.BottomLeft;
					}
				}

				// On the right corners the test is reversed. X beyond the box width gives
				// RightTop, anything up to the width gives TopRight.
				if (minValue == topRightDistSquared)
				{
					loc = PointerTooltipPointerLocation.RightTop;
					if (ptrPosition.X <= topRightPosition.X)
					{
						loc = PointerTooltipPointerLocation.TopRight;
					}
				}

				if (minValue == rightMiddleDistSquared)
				{
					loc = PointerTooltipPointerLocation.RightMiddle;
				}

				if (minValue == bottomRightDistSquared)
				{
					loc = PointerTooltipPointerLocation.RightBottom;
					if (ptrPosition.X <= bottomRightPosition.X)
					{
						loc = PointerTooltipPointerLocation.BottomRight;
					}
				}

				if (minValue == topMiddleDistSquared)
				{
					loc = PointerTooltipPointerLocation.TopMiddle;
				}

				if (minValue == bottomMiddleDistSquared)
				{
					loc = PointerTooltipPointerLocation.BottomMiddle;
				}
			}

			// Inward offset for the preferred points: the value 3 converted by
			// DeviceUtils.ToPixelUnits.
			var devicePixelOffset = Infragistics.Portable.DeviceUtils.ToPixelUnits(3);

			// Corner cases start the base PointerInset from the named corner and extend it
			// PointerWidth away from that corner. Middle cases centre it on the edge. The
			// preferred points move devicePixelOffset into the box: down on the top edge, left on
			// the right edge, up on the bottom edge and right on the left edge.
			switch (loc)
			{
				// With an inset of 7.5 and a width of 5, the base runs from (7.5, 0) to (12.5, 0),
				// and the preferred points sit at the offset below it.
				case PointerTooltipPointerLocation.TopLeft:
					firstPointer = new Point(topLeftPosition.X + ptrInset, topLeftPosition.Y);
					secondPointer = new Point(topLeftPosition.X + ptrInset + w1, topLeftPosition.Y);
					preferredStart = new Point(topLeftPosition.X + ptrInset, topLeftPosition.Y + devicePixelOffset);
					preferredEnd = new Point(topLeftPosition.X + ptrInset + w1, topLeftPosition.Y + devicePixelOffset);
					break;
				// A centred base is independent of the inset. On a box 100 wide with a width of 5
				// it spans x 47.5 to 52.5.
				case PointerTooltipPointerLocation.TopMiddle:
					firstPointer = new Point((topLeftPosition.X + topRightPosition.X) / 2 - w1 / 2, topLeftPosition.Y);
					secondPointer = new Point((topLeftPosition.X + topRightPosition.X) / 2 + w1 / 2, topLeftPosition.Y);
					preferredStart = new Point((topLeftPosition.X + topRightPosition.X) / 2 - w1 / 2, topLeftPosition.Y + devicePixelOffset);
					preferredEnd = new Point((topLeftPosition.X + topRightPosition.X) / 2 + w1 / 2, topLeftPosition.Y + devicePixelOffset);
					break;
				// This base is measured from the right corner, so secondPointer lies left of
				// firstPointer. A box 100 wide with an inset of 7.5 and a width of 5 gives x 92.5
				// and 87.5.
				case PointerTooltipPointerLocation.TopRight:
					firstPointer = new Point(topRightPosition.X - ptrInset, topLeftPosition.Y);
					secondPointer = new Point(topRightPosition.X - ptrInset - w1, topLeftPosition.Y);
					preferredStart = new Point(topRightPosition.X - ptrInset, topLeftPosition.Y + devicePixelOffset);
					preferredEnd = new Point(topRightPosition.X - ptrInset - w1, topLeftPosition.Y + devicePixelOffset);
					break;
				// The base lies on the right edge, inset down from the top, and the preferred
				// points are pulled left into the box.
				case PointerTooltipPointerLocation.RightTop:
					firstPointer = new Point(topRightPosition.X, topRightPosition.Y + ptrInset);
					secondPointer = new Point(topRightPosition.X, topRightPosition.Y + ptrInset + w1);
					preferredStart = new Point(topRightPosition.X - devicePixelOffset, topRightPosition.Y + ptrInset);
					preferredEnd = new Point(topRightPosition.X - devicePixelOffset, topRightPosition.Y + ptrInset + w1);
					break;
				case PointerTooltipPointerLocation.RightMiddle:
					firstPointer = new Point(topRightPosition.X, (topRightPosition.Y + bottomRightPosition.Y) / 2 - w1 / 2);
					secondPointer = new Point(topRightPosition.X, (topRightPosition.Y + bottomRightPosition.Y) / 2 + w1 / 2);
					preferredStart = new Point(topRightPosition.X - devicePixelOffset, (topRightPosition.Y + bottomRightPosition.Y) / 2 - w1 / 2);
					preferredEnd = new Point(topRightPosition.X - devicePixelOffset, (topRightPosition.Y + bottomRightPosition.Y) / 2 + w1 / 2);
					break;
				case PointerTooltipPointerLocation.RightBottom:
					firstPointer = new Point(bottomRightPosition.X, bottomRightPosition.Y - ptrInset);
					secondPointer = new Point(bottomRightPosition.X, bottomRightPosition.Y - ptrInset - w1);
					preferredStart = new Point(bottomRightPosition.X - devicePixelOffset, bottomRightPosition.Y - ptrInset);
					preferredEnd = new Point(bottomRightPosition.X - devicePixelOffset, bottomRightPosition.Y - ptrInset - w1);
					break;
				case PointerTooltipPointerLocation.BottomRight:
					firstPointer = new Point(bottomRightPosition.X - ptrInset, bottomRightPosition.Y);
					secondPointer = new Point(bottomRightPosition.X - ptrInset - w1, bottomRightPosition.Y);
					preferredStart = new Point(bottomRightPosition.X - ptrInset, bottomRightPosition.Y - devicePixelOffset);
					preferredEnd = new Point(bottomRightPosition.X - ptrInset - w1, bottomRightPosition.Y - devicePixelOffset);
					break;
				case PointerTooltipPointerLocation.BottomMiddle:
					firstPointer = new Point((bottomLeftPosition.X + bottomRightPosition.X) / 2 - w1 / 2, bottomRightPosition.Y);
					secondPointer = new Point((bottomLeftPosition.X + bottomRightPosition.X) / 2 + w1 / 2, bottomRightPosition.Y);
					preferredStart = new Point((bottomLeftPosition.X + bottomRightPosition.X) / 2 - w1 / 2, bottomRightPosition.Y - devicePixelOffset);
					preferredEnd = new Point((bottomLeftPosition.X + bottomRightPosition.X) / 2 + w1 / 2, bottomRightPosition.Y - devicePixelOffset);
					break;
				case PointerTooltipPointerLocation.BottomLeft:
					firstPointer = new Point(bottomLeftPosition.X + ptrInset, bottomLeftPosition.Y);
					secondPointer = new Point(bottomLeftPosition.X + ptrInset + w1, bottomLeftPosition.Y);
					preferredStart = new Point(bottomLeftPosition.X + ptrInset, bottomLeftPosition.Y - devicePixelOffset);
					preferredEnd = new Point(bottomLeftPosition.X + ptrInset + w1, bottomLeftPosition.Y - devicePixelOffset);
					break;
				case PointerTooltipPointerLocation.LeftBottom:
					firstPointer = new Point(topLeftPosition.X, bottomLeftPosition.Y - ptrInset);
					secondPointer = new Point(topLeftPosition.X, bottomLeftPosition.Y - ptrInset - w1);
					preferredStart = new Point(topLeftPosition.X + devicePixelOffset, bottomLeftPosition.Y - ptrInset);
					preferredEnd = new Point(topLeftPosition.X + devicePixelOffset, bottomLeftPosition.Y - ptrInset - w1);
					break;
				case PointerTooltipPointerLocation.LeftMiddle:
					firstPointer = new Point(topLeftPosition.X, (topLeftPosition.Y + bottomLeftPosition.Y) / 2 - w1 / 2);
					secondPointer = new Point(topLeftPosition.X, (topLeftPosition.Y + bottomLeftPosition.Y) / 2 + w1 / 2);
					preferredStart = new Point(topLeftPosition.X + devicePixelOffset, (topLeftPosition.Y + bottomLeftPosition.Y) / 2 - w1 / 2);
					preferredEnd = new Point(topLeftPosition.X + devicePixelOffset, (topLeftPosition.Y + bottomLeftPosition.Y) / 2 + w1 / 2);
					break;
				// In the (-10, -20) example, with an inset of 7.5 and a width of 5, the base runs
				// from (0, 7.5) to (0, 12.5) before the shifts below.
				case PointerTooltipPointerLocation.LeftTop:
					firstPointer = new Point(topLeftPosition.X, topLeftPosition.Y + ptrInset);
					secondPointer = new Point(topLeftPosition.X, topLeftPosition.Y + ptrInset + w1);
					preferredStart = new Point(topLeftPosition.X + devicePixelOffset, topLeftPosition.Y + ptrInset);
					preferredEnd = new Point(topLeftPosition.X + devicePixelOffset, topLeftPosition.Y + ptrInset + w1);
					break;
			}

			// The tip starts at the pointer position. The two checks below shift the whole figure
			// so that the tip has no negative coordinate.
			var frameworkPtrPoint = new Point(ptrPosition.X, ptrPosition.Y);

			// Pointer above the box: the tip is clamped to y 0, the four corners and four base
			// points move down by the gap, and the gap is added to the full height. For Y -20, the
			// box top moves to 20 and h2 becomes 60.
			if (frameworkPtrPoint.Y < topLeftPosition.Y)
			{
				var diff = topLeftPosition.Y - frameworkPtrPoint.Y;
				frameworkPtrPoint = new Point(frameworkPtrPoint.X, 0);

				h2 += diff;

				topLeftPosition = new Point(topLeftPosition.X, topLeftPosition.Y + diff);
				topRightPosition = new Point(topRightPosition.X, topRightPosition.Y + diff);
				bottomLeftPosition = new Point(bottomLeftPosition.X, bottomLeftPosition.Y + diff);
				bottomRightPosition = new Point(bottomRightPosition.X, bottomRightPosition.Y + diff);

				firstPointer = new Point(firstPointer.X, firstPointer.Y + diff);
				secondPointer = new Point(secondPointer.X, secondPointer.Y + diff);
				preferredStart = new Point(preferredStart.X, preferredStart.Y + diff);
				preferredEnd = new Point(preferredEnd.X, preferredEnd.Y + diff);
			}
			else
			{
				// Pointer at or below the top: nothing moves. The full height grows only if the
				// tip lies below the bottom edge; Y 50 beside a box 40 high gives 50.
				h2 = Math.Max(frameworkPtrPoint.Y, h);
			}

			// topLeftPosition.X is still 0 here because the vertical shift changed only Y. The
			// example ends with the tip at (0, 0), the box top-left at (10, 20) and the base at
			// (10, 27.5) to (10, 32.5).
			if (frameworkPtrPoint.X < topLeftPosition.X)
			{
				var diff = topLeftPosition.X - frameworkPtrPoint.X;
				frameworkPtrPoint = new Point(0, frameworkPtrPoint.Y);

				w2 += diff;

				topLeftPosition = new Point(topLeftPosition.X + diff, topLeftPosition.Y);
				topRightPosition = new Point(topRightPosition.X + diff, topRightPosition.Y);
				bottomLeftPosition = new Point(bottomLeftPosition.X + diff, bottomLeftPosition.Y);
				bottomRightPosition = new Point(bottomRightPosition.X + diff, bottomRightPosition.Y);

				firstPointer = new Point(firstPointer.X + diff, firstPointer.Y);
				secondPointer = new Point(secondPointer.X + diff, secondPointer.Y);
				preferredStart = new Point(preferredStart.X + diff, preferredStart.Y);
				preferredEnd = new Point(preferredEnd.X + diff, preferredEnd.Y);
			}
			else
			{
				w2 = Math.Max(frameworkPtrPoint.X, w);
			}

			// These deltas are what the pointer adds to the content size, 10 and 20 in the
			// example.
			diffW = w2 - w;
			diffH = h2 - h;

			_lastWidthDelta = diffW;
			_lastHeightDelta = diffH;

			// The PointerLocation setting is stored rather than the resolved loc, so an Auto
			// setting keeps matching on later calls while the pointer stays still.
			_lastLocation = this.PointerLocation;
			_lastPosition = this.PointerPosition;

			// set properties
			this.ActualPointerStartPosition = frameworkPtrPoint;
			this.ActualPointerFirstPosition = firstPointer;
			this.ActualPointerSecondPosition = secondPointer;

			// Each assignment raises PropertyChanged and PropertyUpdated. None of these names has
			// a branch in this class's PropertyUpdatedOverride, so writing them does not flag the
			// measure again.
			this.ActualBoxWidth = w;
			this.ActualBoxHeight = h;
			this.ActualBoxFullWidth = w2;
			this.ActualBoxFullHeight = h2;

			this.ActualBoxTopLeftPosition = topLeftPosition;
			this.ActualBoxTopRightPosition = topRightPosition;
			this.ActualBoxBottomRightPosition = bottomRightPosition;
			this.ActualBoxBottomLeftPosition = bottomLeftPosition;

			// The polygon runs from the inward end point, through the second base end, the tip and
			// the first base end, to the inward start point. The closing side joins the two inward
			// points inside the box.
			var points = new PointCollection();
			points.Add(preferredEnd);
			points.Add(this.ActualPointerSecondPosition);
			points.Add(this.ActualPointerStartPosition);
			points.Add(this.ActualPointerFirstPosition);
			points.Add(preferredStart);

			this.PointerPoints = points;
			// The shape is optional; when it is set, it receives the same collection instance that
			// is stored in PointerPoints.
			if (this.PointerShape != null)
			{
				this.PointerShape.Points = points;
			}

			// A three-point polyline is not closed, so the outline covers only the two slanted
			// sides and not the base lying against the box.
			var pointsLines = new PointCollection();
			pointsLines.Add(this.ActualPointerSecondPosition);
			pointsLines.Add(this.ActualPointerStartPosition);
			pointsLines.Add(this.ActualPointerFirstPosition);

			this.PointerOutlinePoints = pointsLines;
			if (this.PointerOutlineShape != null)
			{
				this.PointerOutlineShape.Points = pointsLines;
			}

			// A collapsed pointer still has its geometry computed and stored, but the returned
			// size leaves it out.
			if (this.PointerVisibility == Visibility.Collapsed)
            {
				return new Size(contentWidth, contentHeight);
			}

			// Otherwise the size includes the room for the pointer, 110 by 60 in the example.
			return new Size(w2, h2);
		}

		#region Methods

		#region Event Handling

		/// <summary>
		/// Forwards the events for binding by this object
		/// </summary>
		public void Bind()
		{
			// Binding needs both an event sink and the view's container. If either is missing the
			// call does nothing and can be repeated later.
			if (!this._bound && null != this.EventSink && View.Container != null)
			{
				this._bound = true;

				// The key combines a fixed prefix with this instance's hash code, and Unbind
				// rebuilds the same key to release this registration.
				this.EventSink.BindToSource(View.Container, String.Concat("pointerTooltip", this.GetHashCode()));
			}
		}

		/// <summary>
		/// Unbinds events that were forwarded for binding by this object.
		/// </summary>
		public void Unbind()
		{
			// Does nothing unless a Bind took effect. The sink is dropped whenever the control was
			// bound, but _bound is cleared only if the sink and container were still present to
			// unbind from.
			if (this._bound)
			{
				if (null != this.EventSink && View.Container != null)
				{
					this._bound = false;

					this.EventSink.UnbindFromSource(View.Container, String.Concat("pointerTooltip", this.GetHashCode()));
				}

				this.EventSink = null;
			}
			
		}
		#endregion //Event Handling

		#endregion //Methods

		#region PointerTooltipStyle

		/// <summary>
		/// Gets/Sets the Style used by the PointerTooltip.
		/// </summary>
		public PointerTooltipStyle PointerTooltipStyle
		{
			get;
			set;
		}

		#endregion // PointerTooltipStyle

		#region IDataExportableDisplayProvider

		/// <summary>
		/// Gets the visual export data from the element
		/// </summary>
		/// <returns>The visual export data from the element</returns>
		public object ExportVisualData()
		{
			// A collapsed tooltip exports nothing; any other visibility defers to the view.
			if (this.Visibility == Visibility.Collapsed)
				return null;

			return this.View.ExportVisualData();
		}

		public CompositeCustomContent GetHoldingContainer()
        {
			// Hands back the view's holding container as the view provides it.
			return this.View.GetHoldingContainer();
        }

		#endregion // IDataExportableDisplayProvider
	}
}
