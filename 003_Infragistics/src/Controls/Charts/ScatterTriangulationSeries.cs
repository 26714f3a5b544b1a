using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Collections;
using Infragistics.Portable.Components;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;




namespace Infragistics.Controls.Charts
{
	[HybridJavaSuppressWidgetAttribute]
	internal abstract class ScatterTriangulationSeries : Series
	{
		#region Members

        private const String XMemberPathPropertyName = "XMemberPath";
        private const String YMemberPathPropertyName = "YMemberPath";
        private const String XColumnPropertyName = "XColumn";
        private const String YColumnPropertyName = "YColumn";
        internal const String XAxisPropertyName = "XAxis";
        internal const String YAxisPropertyName = "YAxis";

        private Triangulator _triangulator;

        private const String TrianglesSourcePropertyName = "TrianglesSource";
        private const String FastTrianglesSourcePropertyName = "FastTrianglesSource";
        private const String TriangleVertexMemberPath1PropertyName = "TriangleVertexMemberPath1";
        private const String TriangleVertexMemberPath2PropertyName = "TriangleVertexMemberPath2";
        private const String TriangleVertexMemberPath3PropertyName = "TriangleVertexMemberPath3";
        private const String TriangleVertexColumn1PropertyName = "TriangleVertexColumn1";
        private const String TriangleVertexColumn2PropertyName = "TriangleVertexColumn2";
        private const String TriangleVertexColumn3PropertyName = "TriangleVertexColumn3";
        internal const String XMemberAsLegendLabelPropertyName = "XMemberAsLegendLabel";
        internal const String YMemberAsLegendLabelPropertyName = "YMemberAsLegendLabel";
        internal const String XMemberAsLegendUnitPropertyName = "XMemberAsLegendUnit";
        internal const String YMemberAsLegendUnitPropertyName = "YMemberAsLegendUnit";

		#endregion Members

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ScatterTriangulationSeries"/> class.
        /// </summary>
        protected ScatterTriangulationSeries()
        {
        }

        #endregion // Constructor

		#region Methods

		#region Overrides 

		#region ClearAxes

        /// <summary>
        /// Override. Clears the axes associated with this series.
        /// </summary>
		protected internal override void ClearAxes()
		{
			// The base clears its own state first. Setting the axes to null then runs the axis
			// branches of PropertyUpdatedOverride, which deregister this series from each axis.
			base.ClearAxes();

            this.XAxis = null;
			this.YAxis = null;
		}

		#endregion // ClearAxes

        #region InvalidateAxes

        /// <summary>
        /// Override. Renders the axes associated with this series.
        /// </summary>
        protected internal override void InvalidateAxes()
        {
            // Either axis may be unset, and only the axes that are present are rendered.
            base.InvalidateAxes();

            if (this.XAxis != null)
            {
                this.XAxis.RenderAxis();
            }

            if (this.YAxis != null)
            {
                this.YAxis.RenderAxis();
            }
        }

        #endregion // InvalidateAxes

        #region DataUpdatedOverride

        /// <summary>
        /// Override. Refreshes the automatic triangulation and renders the series when the data changes.
        /// </summary>
        /// <param name="action">The action performed on the data.</param>
        /// <param name="position">The position of the change.</param>
        /// <param name="count">The number of items affected.</param>
        /// <param name="propertyName">The name of the changed property.</param>
        protected override void DataUpdatedOverride(FastItemsSourceEventAction action, int position, int count, string propertyName)
        {
            // The base class is updated first, then the automatic mesh is dropped because the
            // points may have moved. The render that follows starts a new triangulation.
            base.DataUpdatedOverride(action, position, count, propertyName);

            this.RefreshAutoTriangulation();
            this.RenderSeries(false);
        }

        #endregion // DataUpdatedOverride

        #region GetRange

        /// <summary>
        /// Override. Gets the range of values of this series for the given axis.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>The range of the X or Y values, or null.</returns>
        protected internal override AxisRange GetRange(Axis axis)
        {
            // A range is returned only for an axis bound to this series that has a value column.
            // The column's minimum and maximum become the axis extent. Any other axis, or a null
            // axis, gets null.
            if (axis != null && axis == this.XAxis && this.XColumn != null)
            {
                return new AxisRange(this.XColumn.Minimum, this.XColumn.Maximum);
            }

            if (axis != null && axis == this.YAxis && this.YColumn != null)
            {
                return new AxisRange(this.YColumn.Minimum, this.YColumn.Maximum);
            }

            // A null result means this series adds nothing to that axis's range.
            return null;
        }

        #endregion // GetRange

        #region WindowRectChangedOverride

        /// <summary>
        /// Override. Renders the series when the window rectangle changes.
        /// </summary>
        /// <param name="oldWindowRect">The old window rectangle.</param>
        /// <param name="newWindowRect">The new window rectangle.</param>
        protected override void WindowRectChangedOverride(Rect oldWindowRect, Rect newWindowRect)
        {
            this.RenderSeries(false);
        }

        #endregion // WindowRectChangedOverride

        #region ViewportRectChangedOverride

        /// <summary>
        /// Override. Renders the series when the viewport rectangle changes.
        /// </summary>
        /// <param name="oldViewportRect">The old viewport rectangle.</param>
        /// <param name="newViewportRect">The new viewport rectangle.</param>
        protected override void ViewportRectChangedOverride(Rect oldViewportRect, Rect newViewportRect)
        {
            this.RenderSeries(false);
        }

        #endregion // ViewportRectChangedOverride

		#endregion // Overrides

		#endregion // Methods

        
        #region Public Properties

        #region XMemberPath

        /// <summary>
        /// Gets or sets a <see cref="string"/> that identifies the property of the data item that gets the value of the X.
        /// </summary>
        /// <value>
        /// A <see cref="String"/> that  identifies the property of the data item that gets the value of the X. The default value is null.
        /// </value>
		/// <seealso cref="XMemberPathProperty"/>
		/// <seealso cref="YMemberPath"/>
        [WFWidgetCategoryAttribute("Data")]
		public string XMemberPath
		{
			get
			{
				return (string)this.GetValue( ScatterTriangulationSeries.XMemberPathProperty );
			}
			set
			{
				this.SetValue( ScatterTriangulationSeries.XMemberPathProperty, value );
			}
		}
		/// <summary>
		/// Identifies the <see cref="XMemberPath"/> dependency property
		/// </summary>
		/// <value>
		/// The identifier for the <see cref="XMemberPath"/> dependency property
		/// </value>
		/// <seealso cref="XMemberPath"/>
		public static readonly DependencyProperty XMemberPathProperty = 
			DependencyProperty.Register("XMemberPath", typeof(string), typeof(ScatterTriangulationSeries), new PropertyMetadata(null, (DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((ScatterTriangulationSeries)sender).RaisePropertyChanged("XMemberPath", e.OldValue, e.NewValue); })
        );

        /// <summary>
        /// Override. Gets the value of a property by property name as a string.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="memberPathName">The name of the property.</param>
        /// <returns>The value of the property.</returns>
        public override object GetItemValue(object item, string memberPathName)
        {
            // The incoming name is resolved first, so a logical name such as XMemberPath maps to
            // the user's actual X member path when the value is read.
            string resolvedPropertyName = this.ResolveMemberPath(memberPathName);

            if (resolvedPropertyName == XMemberPathPropertyName)
            {
                return this.GetItemValueByMemberPath(item, memberPathName, this.XMemberPath);
            }
            else if (resolvedPropertyName == YMemberPathPropertyName)
            {
                return this.GetItemValueByMemberPath(item, memberPathName, this.YMemberPath);
            }
            else
            {
                return base.GetItemValue(item, memberPathName);
            }
        }

        #endregion // XMemberPath

        #region YMemberPath

        /// <summary>
        /// Gets or sets a <see cref="string"/> that identifies the property of the data item that gets the value of the Y.
        /// </summary>
        /// <value>
        /// A <see cref="String"/> that  identifies the property of the data item that gets the value of the Y. The default value is null.
        /// </value>
        /// <seealso cref="YMemberPathProperty"/>
        /// <seealso cref="XMemberPath"/>
        [WFWidgetCategoryAttribute("Data")]
        public string YMemberPath
        {
            get
            {
                return (string)this.GetValue(ScatterTriangulationSeries.YMemberPathProperty);
            }
            set
            {
                this.SetValue(ScatterTriangulationSeries.YMemberPathProperty, value);
            }
        }
        /// <summary>
        /// Identifies the <see cref="YMemberPath"/> dependency property
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="YMemberPath"/> dependency property
        /// </value>
        /// <seealso cref="YMemberPath"/>
        public static readonly DependencyProperty YMemberPathProperty =
            DependencyProperty.Register("YMemberPath", typeof(string), typeof(ScatterTriangulationSeries), new PropertyMetadata(null, (DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((ScatterTriangulationSeries)sender).RaisePropertyChanged("YMemberPath", e.OldValue, e.NewValue); })
        );

        #endregion // YMemberPath

        #region XColumn

        private IFastItemColumn<double> _XColumn;

        /// <summary>
        /// Gets the column of X values
        /// </summary>
        protected IFastItemColumn<double> XColumn
        {
            get { return this._XColumn; }
            private set
            {
                // A change event is raised only when a different column instance is assigned.
                // Setting the same column again does not trigger a second axis range update.
                if (this.XColumn != value)
                {
                    object oldValue = this.XColumn;
                    this._XColumn = value;
                    this.RaisePropertyChanged(XColumnPropertyName, oldValue, this.XColumn);
                }
            }
        }

        #endregion // XColumn

        #region YColumn

        private IFastItemColumn<double> _YColumn;

        /// <summary>
        /// Gets the column of Y values
        /// </summary>
        protected IFastItemColumn<double> YColumn
        {
            get { return this._YColumn; }
            private set
            {
                if (this.YColumn != value)
                {
                    object oldValue = this.YColumn;
                    this._YColumn = value;
                    this.RaisePropertyChanged(YColumnPropertyName, oldValue, this.YColumn);
                }
            }
        }

        #endregion // YColumn

        #region XAxis

        /// <summary>
        /// Gets or sets the x <see cref="NumericXAxis"/>.
        /// </summary>
        /// <value>
		/// The axis of the x coordinates.
        ///<para></para><para></para><para role="value">
		/// A reference to a <see cref="NumericXAxis"/> where the x
		/// values are displayed. The default value is null.
        ///</para>
        /// </value>
		/// <seealso cref="XAxisProperty"/>
		/// <seealso cref="YAxis"/>
        [WFSuppressWidgetMemberAttribute]
        [JsonAPITreatAsRef]
        [TSWidgetNameBindingAttribute("bindAxes:axes:Ig*AxisComponent")]
		public NumericXAxis XAxis
		{
			get
			{
				return (NumericXAxis)this.GetValue( ScatterTriangulationSeries.XAxisProperty );
			}
			set
			{
				this.SetValue( ScatterTriangulationSeries.XAxisProperty, value );
			}
		}
		/// <summary>
		/// Identifies the <see cref="XAxisProperty"/> dependency property
		/// </summary>
		/// <value>
		/// The identifier for the <see cref="XAxisProperty"/> dependency property
		/// </value>
		/// <seealso cref="XAxisProperty"/>
		public static readonly DependencyProperty XAxisProperty = 
			DependencyProperty.Register("XAxis", typeof(NumericXAxis), typeof(ScatterTriangulationSeries), new PropertyMetadata(null, (DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((ScatterTriangulationSeries)sender).RaisePropertyChanged("XAxis", e.OldValue, e.NewValue); })
        );

        #endregion // XAxis

        #region YAxis

        /// <summary>
        /// Gets or sets the y <see cref="NumericYAxis"/>.
        /// </summary>
        /// <value>
		/// The axis of the y coordinates.
        ///<para></para><para></para><para role="value">
		/// A reference to a <see cref="NumericYAxis"/> where the y
		/// values are displayed. The default value is null.
        ///</para>
        /// </value>
		/// <seealso cref="YAxisProperty"/>
		/// <seealso cref="XAxis"/>
        [WFSuppressWidgetMemberAttribute]
        [JsonAPITreatAsRef]
        [TSWidgetNameBindingAttribute("bindAxes:axes:Ig*AxisComponent")]
		public NumericYAxis YAxis
		{
			get
			{
				return (NumericYAxis)this.GetValue( ScatterTriangulationSeries.YAxisProperty );
			}
			set
			{
				this.SetValue( ScatterTriangulationSeries.YAxisProperty, value );
			}
		}
		/// <summary>
		/// Identifies the <see cref="YAxisProperty"/> dependency property
		/// </summary>
		/// <value>
		/// The identifier for the <see cref="YAxisProperty"/> dependency property
		/// </value>
		/// <seealso cref="YAxisProperty"/>
		public static readonly DependencyProperty YAxisProperty = 
			DependencyProperty.Register("YAxis", typeof(NumericYAxis), typeof(ScatterTriangulationSeries), new PropertyMetadata(null, (DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((ScatterTriangulationSeries)sender).RaisePropertyChanged("YAxis", e.OldValue, e.NewValue); })
        );

        #endregion YAxis

        #endregion // Public Properties

        #region Protected Methods

        #region Overrides

        #region PropertyUpdatedOverride

        /// <summary>
        /// Override. Does processing when a dependency property changes.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="propertyName">The name of the property that changed.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            switch (propertyName)
            {
                case FastItemsSourcePropertyName:
                    {
                        // delete the columns associated with the previous FastItemsSource
                        IFastItemsSource oldFastItemSource = oldValue as IFastItemsSource;
                        if (oldFastItemSource != null)
                        {
                            // Columns are deregistered from the source they were registered on,
                            // which is the old value here, not the current FastItemsSource.
                            oldFastItemSource.DeregisterColumn(this.XColumn);
                            oldFastItemSource.DeregisterColumn(this.YColumn);

                            this.XColumn = null;
                            this.YColumn = null;
                        }

                        // The automatic mesh is reset before the new columns exist. When no
                        // TrianglesSource is set, this clears the old triangles and allows a fresh
                        // triangulation once the new X and Y columns are registered and the series
                        // renders.
                        this.RefreshAutoTriangulation();

                        // create the columns for the new FastItemsSource
                        if (newValue is IFastItemsSource)
                        {
                            // Registering a column raises the XColumn or YColumn change. That
                            // change updates the matching axis range before the render below runs.
                            this.XColumn = this.RegisterDoubleColumn(this.XMemberPath);
                            this.YColumn = this.RegisterDoubleColumn(this.YMemberPath);
                        }
                        this.RenderSeries(false);
                        break;
                    }

                case XMemberPathPropertyName:
					// delete the previous columns
					if (this.FastItemsSource != null)
					{
						// The old column is released before the new one is registered, so the
						// source does not keep a column for a member path that is no longer used.
						this.FastItemsSource.DeregisterColumn( this.XColumn );

						// create the columns for the new members
						this.XColumn = this.RegisterDoubleColumn( this.XMemberPath );
					}
                	// A different X member changes every point position, so any mesh built from
                	// the old values is discarded and rebuilt on the next render.
                	this.RefreshAutoTriangulation();
                    this.RenderSeries( false );
                    this.NotifyThumbnailAppearanceChanged();
                    break;

                case YMemberPathPropertyName:
					// delete the previous columns
					if (this.FastItemsSource != null)
					{
						this.FastItemsSource.DeregisterColumn( this.YColumn );

						// create the columns for the new members
						this.YColumn = this.RegisterDoubleColumn( this.YMemberPath );
					}
                    // A different Y member changes every point position, so any mesh built from
                    // the old values is discarded and rebuilt on the next render.
                    this.RefreshAutoTriangulation();
                    this.RenderSeries( false );
                    this.NotifyThumbnailAppearanceChanged();
                    break;

                case XAxisPropertyName:
                    {
                        // The series moves its registration from the old axis to the new one, so
                        // that each axis only asks the series it currently serves for ranges.
                        if (oldValue != null)
                        {
                            Axis oldAxis = oldValue as Axis;
                            oldAxis.DeregisterSeries(this);
                        }

                        if (newValue != null)
                        {
                            Axis newAxis = newValue as Axis;
                            newAxis.RegisterSeries(this);
                        }

                        // XAxis.UpdateRange() takes care of invalidation of series
                        // and axes render
                        if ((this.XAxis != null && !this.XAxis.UpdateRange()) || (newValue == null && oldValue != null))
                        {
                            this.RenderSeries(false);
                        }

                        this.NotifyThumbnailAppearanceChanged();
                        break;
                    }

                case YAxisPropertyName:
                    {
                        if (oldValue != null)
                        {
                            Axis oldAxis = oldValue as Axis;
                            oldAxis.DeregisterSeries(this);
                        }

                        if (newValue != null)
                        {
                            Axis newAxis = newValue as Axis;
                            newAxis.RegisterSeries(this);
                        }

                        // YAxis.UpdateRange() takes care of invalidation of series
                        // and axes render
                        if ((this.YAxis != null && !this.YAxis.UpdateRange()) || (newValue == null && oldValue != null))
                        {
                            this.RenderSeries(false);
                        }

                        this.NotifyThumbnailAppearanceChanged();
                        break;
                    }

                case TrianglesSourcePropertyName:
                    {
                        // User-supplied triangles take precedence. Any background run is stopped
                        // first so that its completion cannot overwrite the vertex columns that
                        // the new FastTrianglesSource is about to register.
                        if (this.TrianglesSource != null)
                        {
                            this.CancelTriangulation();
                            this.FastTrianglesSource = new FastItemsSource { ItemsSource = this.TrianglesSource };
                        }
                        else
                        {
                            // Clearing FastTrianglesSource deregisters the user vertex columns in
                            // its own change handler. RenderSeriesOverride can then start
                            // automatic triangulation again on the next render.
                            this.Triangulation = null;
                            this.AutoTriangulated = false;
                            this.FastTrianglesSource = null;
                        }

                        break;
                    }

                case FastTrianglesSourcePropertyName:
                    {
                        // delete the columns associated with the previous FastItemsSource
                        IFastItemsSource oldFastItemSource = oldValue as IFastItemsSource;
                        // The old triangle columns belong to the previous source and are released
                        // there. This covers both user triangles and a source being replaced.
                        if (oldFastItemSource != null)
                        {
                            oldFastItemSource.DeregisterColumn(this.TriangleVertexColumn1);
                            oldFastItemSource.DeregisterColumn(this.TriangleVertexColumn2);
                            oldFastItemSource.DeregisterColumn(this.TriangleVertexColumn3);

                            this.TriangleVertexColumn1 = null;
                            this.TriangleVertexColumn2 = null;
                            this.TriangleVertexColumn3 = null;
                        }

                        // create the columns for the new FastItemsSource
                        IFastItemsSource newFastItemsSource = newValue as IFastItemsSource;
                        if (newFastItemsSource != null)
                        {
                            // The vertex columns are read from the new source passed to this
                            // handler, using the user's three member paths.
                            this.TriangleVertexColumn1 = this.RegisterTriangleIntColumn(newFastItemsSource, this.TriangleVertexMemberPath1);
                            this.TriangleVertexColumn2 = this.RegisterTriangleIntColumn(newFastItemsSource, this.TriangleVertexMemberPath2);
                            this.TriangleVertexColumn3 = this.RegisterTriangleIntColumn(newFastItemsSource, this.TriangleVertexMemberPath3);
                        }

                        this.RenderSeries(false);
                        this.NotifyThumbnailAppearanceChanged();
                        break;
                    }

                case TriangleVertexMemberPath1PropertyName:
					// delete the previous columns
					if (this.FastTrianglesSource != null)
					{
						// The old column is released before the new one is registered, so the
						// source does not keep a column for a member path that is no longer used.
						this.FastTrianglesSource.DeregisterColumn( this.TriangleVertexColumn1 );

						// create the columns for the new members
						this.TriangleVertexColumn1 = this.RegisterTriangleIntColumn(this.FastTrianglesSource, this.TriangleVertexMemberPath1);
					}
                    // Rendering happens even when FastTrianglesSource is null, so changing the
                    // path alone has no effect until a triangles source is set.
                    this.RenderSeries( false );
					this.NotifyThumbnailAppearanceChanged();
                    break;

                 case TriangleVertexMemberPath2PropertyName:
					// delete the previous columns
					if (this.FastTrianglesSource != null)
					{
						this.FastTrianglesSource.DeregisterColumn( this.TriangleVertexColumn2 );

						// create the columns for the new members
						this.TriangleVertexColumn2 = this.RegisterTriangleIntColumn(this.FastTrianglesSource, this.TriangleVertexMemberPath2);
					}
                    this.RenderSeries( false );
					this.NotifyThumbnailAppearanceChanged();
                    break;

                case TriangleVertexMemberPath3PropertyName:
					// delete the previous columns
					if (this.FastTrianglesSource != null)
					{
						this.FastTrianglesSource.DeregisterColumn( this.TriangleVertexColumn3 );

						// create the columns for the new members
						this.TriangleVertexColumn3 = this.RegisterTriangleIntColumn(this.FastTrianglesSource, this.TriangleVertexMemberPath3);
					}
                    this.RenderSeries( false );
					this.NotifyThumbnailAppearanceChanged();
                    break;
                // Any new or cleared X column changes the data extent, so the axis range is
                // recomputed from GetRange.
                case XColumnPropertyName:
                    if (this.XAxis != null)
                        this.XAxis.UpdateRange();
                    break;
                // Any new or cleared Y column changes the data extent, so the axis range is
                // recomputed from GetRange.
                case YColumnPropertyName:
                    if (this.YAxis != null)
                        this.YAxis.UpdateRange();
                    break;
            }
        }

        #endregion // PropertyUpdatedOverride

        #endregion // Overrides

        #region CanUseAsYAxis

        /// <summary>
        /// Determines if a certain axis can be used as the y axis in this series
        /// </summary>
        /// <param name="axis">
        /// The axis to use as the y axis.
        /// </param>
        /// <returns>
        /// true if the axis can be used as the y axis in this series.
        /// </returns>
        [XamSuppressWidgetMemberAttribute][UwpSuppressWidgetMemberAttribute][WFSuppressWidgetMemberAttribute]
		public bool CanUseAsYAxis(object axis)
		{
            // Only a NumericYAxis is accepted. Any other axis type, or null, returns false.
            if (axis is NumericYAxis)
            {
                return true;
            }

            return false;
		}

        #endregion // CanUseAsYAxis

        #region CanUseAsXAxis

        /// <summary>
        /// Determines if a certain axis can be used as the x axis in this series
        /// </summary>
        /// <param name="axis">
        /// The axis to use as the x axis.
        /// </param>
        /// <returns>
        /// true if the axis can be used as the x axis in this series.
        /// </returns>
        [XamSuppressWidgetMemberAttribute][UwpSuppressWidgetMemberAttribute][WFSuppressWidgetMemberAttribute]
		public bool CanUseAsXAxis(object axis)
		{
            // Only a NumericXAxis is accepted. Any other axis type, or null, returns false.
            if (axis is NumericXAxis)
            {
                return true;
            }

            return false;
		}

        #endregion // CanUseAsXAxis

        #region ValidateSeries

        /// <summary>
        /// Determines whether or not the series has the required settings to be rendered.
        /// </summary>
		/// <param name="viewportRect">The viewport of the series.</param>
		/// <param name="windowRect">The window of the series.</param>
        /// <param name="view">The preferred view.</param>
        /// <returns>
        /// True if the series can be rendered; false otherwise.
        /// </returns>
        protected internal override bool ValidateSeries(Rect viewportRect, Rect windowRect, SeriesView view)
        {
			// Every condition must hold before drawing. A series with data but no finished mesh is
			// not drawn, because each vertex column must exist and be non-empty. The viewport must
			// also have a positive width and height.
			return base.ValidateSeries(viewportRect, windowRect, view)
                && this.FastItemsSource != null && this.XAxis != null && this.YAxis != null
                && this.XAxis.SeriesViewer != null && this.YAxis.SeriesViewer != null
                && viewportRect.Width > 0 && viewportRect.Height > 0
                && this.TriangleVertexColumn1 != null && this.TriangleVertexColumn1.Count > 0
                && this.TriangleVertexColumn2 != null && this.TriangleVertexColumn2.Count > 0
                && this.TriangleVertexColumn3 != null && this.TriangleVertexColumn3.Count > 0
                && this.XColumn != null && this.XColumn.Count > 0
                && this.YColumn != null && this.YColumn.Count > 0;
        }

        #endregion // ValidateSeries

        #endregion // Protected Methods

        #region Internal Methods

        #region RefreshAutoTriangulation

        /// <summary>
        /// Called on events that requires to refresh automatic triangulation.
        /// </summary>
        private void RefreshAutoTriangulation()
        {
            // This only resets anything when the triangles are automatic. A user TrianglesSource
            // keeps its own vertex columns across data and member path changes.
            if (this.TrianglesSource == null)
            {
                // The order matters. Clearing Triangulation and AutoTriangulated together re-arms
                // the start condition in RenderSeriesOverride.
                this.Triangulation = null;
                this.TriangleVertexColumn1 = null;
                this.TriangleVertexColumn2 = null;
                this.TriangleVertexColumn3 = null;
                this.AutoTriangulated = false;
            }
        }

        #endregion // RefreshAutoTriangulation

        #endregion // Internal Methods

        #region Private Methods

        #region Render

        #region RenderOverride

        /// <summary>
        /// Override. Renders the <see cref="Series"/> object.
        /// </summary>
        /// <param name="animate">
        /// <c>true</c> if the animations should be played
        /// <c>false</c> if the series should be drawn without animations.
        /// </param>
        protected internal override void RenderSeriesOverride(bool animate)
        {
            // Automatic triangulation starts only when there are no user triangles, no existing
            // mesh, both value columns hold at least three points, and no run has started since
            // the last reset. Three is the fewest points that can form one triangle.
            // AutoTriangulated keeps each render pass from starting a second background run while
            // one is still in progress.
            if (this.FastItemsSource != null && this.FastTrianglesSource == null && this.Triangulation == null && this.XColumn != null && this.YColumn != null && this.XColumn.Count >= 3 && this.YColumn.Count >= 3 && !this.AutoTriangulated)
            {
                this.StartTriangulation();
                // This flag is set as soon as the run is queued, not when it completes. It stays
                // set until RefreshAutoTriangulation (or clearing TrianglesSource) clears it, so
                // renders that happen during the run see it and skip this block.
                this.AutoTriangulated = true;
            }
        }

        #endregion RenderOverride

        #endregion // Render

        #region Triangulation

        #region StartTriangulation

        /// <summary>
        /// Initialize triangulator.
        /// </summary>
        private void StartTriangulation()
        {
            // The triangulator is given the item count from FastItemsSource together with the X
            // and Y columns. It runs asynchronously, and its result arrives through
            // TriangulationStatusChanged.
            this.CancelTriangulation();
            this._triangulator = new Triangulator(this.FastItemsSource.Count, this.XColumn, this.YColumn);
            this._triangulator.TriangulationStatusChanged += this.triangulator_TriangulationStatusChanged;
            this._triangulator.TriangulateAsync();
        }

        #endregion // StartTriangulation

        #region CancelTriangulation

        /// <summary>
        /// Cancels triangulation.
        /// </summary>
        private void CancelTriangulation()
        {
            // Calling this when no run exists does nothing, so it can be called unconditionally.
            if (this._triangulator == null)
            {
                return;
            }

            this._triangulator.Cancel();
            // Unsubscribing stops a status event that is raised after cancellation from reaching
            // the completion handler.
            this._triangulator.TriangulationStatusChanged -= this.triangulator_TriangulationStatusChanged;
            this._triangulator = null;
        }

        #endregion // CancelTriangulation

        #region Events

        #region TriangulationStatusChanged

        /// <summary>
        /// Raised when triangulation status has changed.
        /// </summary>
        public event TriangulationStatusEventHandler TriangulationStatusChanged;

        /// <summary>
        /// Called when the triangulation status is changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">Change arguments.</param>
        private void triangulator_TriangulationStatusChanged(object sender, TriangulationStatusEventArgs args)
        {
            // Outside listeners get a new event whose sender is this series rather than the
            // triangulator, and which carries the same status value.
            if (this.TriangulationStatusChanged != null)
            {
                this.TriangulationStatusChanged(this, new TriangulationStatusEventArgs(args.CurrentStatus));
            }

            // A status of 100 or more is treated as completion. Lower values are only forwarded to
            // listeners as progress, and the mesh is left untouched.
            if (args.CurrentStatus >= 100)
            {
                // The triangulator may have been cancelled and cleared, for example when a
                // TrianglesSource was supplied, after this notification was queued. In that case
                // its result must not replace the current triangles.
                if (this._triangulator == null)
				{
                    return;
                }
				// Detach from the triangulator before taking its result and dropping the
				// reference, so no further status events reach this series for a run that is
				// already finished.
				this._triangulator.TriangulationStatusChanged -= this.triangulator_TriangulationStatusChanged;
                this.Triangulation = this._triangulator.GetResult();
                this._triangulator = null;

				// The generated triangles are wrapped in their own items source. Their vertex
				// index members are read through the fixed paths V1, V2 and V3 rather than through
				// the user's TriangleVertexMemberPath settings.
				IFastItemsSource triangleVerticesList = new FastItemsSource { ItemsSource = this.Triangulation };

                this.TriangleVertexColumn1 = this.RegisterTriangleIntColumn(triangleVerticesList, "V1");
                this.TriangleVertexColumn2 = this.RegisterTriangleIntColumn(triangleVerticesList, "V2");
                this.TriangleVertexColumn3 = this.RegisterTriangleIntColumn(triangleVerticesList, "V3");

                // Rendering again is what makes the new mesh visible, because ValidateSeries
                // rejects the series until all three vertex columns hold at least one item.
                this.RenderSeries(false);
            }
        }

        #endregion // TriangulationStatusChanged

        #region RegisterTriangleIntColumn

        /// <summary>
        /// Registers an int column specifically for use in a scatter triangulated series' triangle vertex index lists.
        /// </summary>
        /// <param name="itemsSource">The data source.</param>
        /// <param name="memberPath">The member path of the property containing the data.</param>
        /// <returns>An <see cref="IFastItemColumn{Int32}"/>.</returns>
        protected IFastItemColumn<int> RegisterTriangleIntColumn(IFastItemsSource itemsSource, string memberPath)
        {
			// The vertex columns read integer point indexes. Each item in the source supplies
			// three indexes into the X and Y columns that form one triangle.
			return itemsSource.RegisterColumnInt( memberPath );
        }

        #endregion // RegisterTriangleIntColumn

        #endregion // Events

        #endregion // Triangulation

        #endregion // Private Methods



        #region Private Properties

        #region AutoTriangulated

        /// <summary>
        /// This is true from the moment an automatic run is queued until RefreshAutoTriangulation
        /// resets it. It is never set when the triangles come from TrianglesSource.
        /// </summary>
        private bool AutoTriangulated { get; set; }

        #endregion // AutoTriangulated

        #region Triangulation

        #region Triangulation

        /// <summary>
        /// This holds the triangles from the last completed automatic run. It is null when there is
        /// no run, when a run is still pending, or when triangles come from the user.
        /// </summary>
        private IEnumerable<Triangle> Triangulation { get; set; }

        #endregion // Triangulation

        #region TrianglesSource

        /// <summary>
        /// Gets or sets a collection that contains triangles vertex indexes. One triangle per item.
        /// </summary>
        /// <value>
        /// An <see cref="IEnumerable"/> whose items contains three int members set in <see cref="TriangleVertexMemberPath1"/>, <see cref="TriangleVertexMemberPath2"/> and <see cref="TriangleVertexMemberPath3"/> respectively.
        /// </value>
        [WFWidgetCategoryAttribute("Data")]
		[DontObfuscate]
        [JsonAPITreatAsRef]
        public IEnumerable TrianglesSource
		{
			get
			{
				return (IEnumerable)this.GetValue( ScatterTriangulationSeries.TrianglesSourceProperty );
			}
			set
			{
				this.SetValue( ScatterTriangulationSeries.TrianglesSourceProperty, value );
			}
		}
		/// <summary>
		/// Identifies the <see cref="TrianglesSource"/> dependency property
		/// </summary>
		/// <value>
		/// The identifier for the <see cref="TrianglesSource"/> dependency property
		/// </value>
		/// <seealso cref="TrianglesSource"/>
		public static readonly DependencyProperty TrianglesSourceProperty = 
			DependencyProperty.Register("TrianglesSource", typeof(IEnumerable), typeof(ScatterTriangulationSeries), new PropertyMetadata(null, (DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((ScatterTriangulationSeries)sender).RaisePropertyChanged("TrianglesSource", e.OldValue, e.NewValue); })
        );

        #endregion // TrianglesSource

        #region FastTrianglesSource

        /// <summary>
        /// Gets a reference to a collection that contains triangles vertex indexes.
        /// </summary>
        /// <value>
        /// An <see cref="IFastItemsSource"/>
        /// </value>
        protected internal IFastItemsSource FastTrianglesSource
        {
            get
            {
                return (IFastItemsSource)this.GetValue(ScatterTriangulationSeries.FastTrianglesSourceProperty);
            }
            set
            {
                this.SetValue(ScatterTriangulationSeries.FastTrianglesSourceProperty, value);
            }
        }
        protected internal static readonly DependencyProperty FastTrianglesSourceProperty =
            DependencyProperty.Register("FastTrianglesSource", typeof(IFastItemsSource), typeof(ScatterTriangulationSeries), new PropertyMetadata(null, (DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((ScatterTriangulationSeries)sender).RaisePropertyChanged("FastTrianglesSource", e.OldValue, e.NewValue); })
        );

        #endregion // FastTrianglesSource

        #region TriangleVertexMemberPath1

        /// <summary>
        /// Gets or sets a <see cref="String"/> that represents the member path where the source of the triangles
        /// is to get the value of the first triangle vertex.
        /// </summary>
		/// <value>
		/// A string that represents the member path where the source of the triangles
		/// is to get the value of the first triangle vertex.
		/// The default value is null.
		/// </value>
		/// <seealso cref="TriangleVertexMemberPath1Property"/>
		/// <seealso cref="TriangleVertexMemberPath1"/>
		/// <seealso cref="TriangleVertexMemberPath2"/>
		/// <seealso cref="TriangleVertexMemberPath3"/>
        [WFWidgetCategoryAttribute("Data")]
		public string TriangleVertexMemberPath1
		{
			get
			{
				return (string)this.GetValue( ScatterTriangulationSeries.TriangleVertexMemberPath1Property );
			}
			set
			{
				this.SetValue( ScatterTriangulationSeries.TriangleVertexMemberPath1Property, value );
			}
		}
		/// <summary>
		/// Identifies the <see cref="TriangleVertexMemberPath1"/> dependency property
		/// </summary>
		/// <value>
		/// The identifier for the <see cref="TriangleVertexMemberPath1"/> dependency property
		/// </value>
		/// <seealso cref="TriangleVertexMemberPath1"/>
		public static readonly DependencyProperty TriangleVertexMemberPath1Property = 
			DependencyProperty.Register("TriangleVertexMemberPath1", typeof(string), typeof(ScatterTriangulationSeries), new PropertyMetadata(null, (DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((ScatterTriangulationSeries)sender).RaisePropertyChanged("TriangleVertexMemberPath1", e.OldValue, e.NewValue); })
        );

        #endregion // TriangleVertexMemberPath1

        #region TriangleVertexMemberPath2

        /// <summary>
        /// Gets or sets a <see cref="String"/> that represents the member path where the source of the triangles
        /// is to get the value of the second triangle vertex.
        /// </summary>
		/// <value>
		/// A string that represents the member path where the source of the triangles
		/// is to get the value of the second triangle vertex.
		/// The default value is null.
		/// </value>
		/// <seealso cref="TriangleVertexMemberPath2Property"/>
		/// <seealso cref="TriangleVertexMemberPath1"/>
		/// <seealso cref="TriangleVertexMemberPath2"/>
		/// <seealso cref="TriangleVertexMemberPath3"/>
        [WFWidgetCategoryAttribute("Data")]
		public string TriangleVertexMemberPath2
		{
			get
			{
				return (string)this.GetValue( ScatterTriangulationSeries.TriangleVertexMemberPath2Property );
			}
			set
			{
				this.SetValue( ScatterTriangulationSeries.TriangleVertexMemberPath2Property, value );
			}
		}
		/// <summary>
		/// Identifies the <see cref="TriangleVertexMemberPath2"/> dependency property
		/// </summary>
		/// <value>
		/// The identifier for the <see cref="TriangleVertexMemberPath2"/> dependency property
		/// </value>
		/// <seealso cref="TriangleVertexMemberPath2"/>
		public static readonly DependencyProperty TriangleVertexMemberPath2Property = 
			DependencyProperty.Register("TriangleVertexMemberPath2", typeof(string), typeof(ScatterTriangulationSeries), new PropertyMetadata(null, (DependencyObject sender, DependencyPropertyChangedEventArgs e) => { (sender as ScatterTriangulationSeries).RaisePropertyChanged("TriangleVertexMemberPath2", e.OldValue, e.NewValue); })
        );

        #endregion // TriangleVertexMemberPath2

        #region TriangleVertexMemberPath3

        /// <summary>
        /// Gets or sets a <see cref="String"/> that represents the member path where the source of the triangles
        /// is to get the value of the third triangle vertex.
        /// </summary>
		/// <value>
		/// A string that represents the member path where the source of the triangles
		/// is to get the value of the third triangle vertex.
		/// The default value is null.
		/// </value>
		/// <seealso cref="TriangleVertexMemberPath3Property"/>
		/// <seealso cref="TriangleVertexMemberPath1"/>
		/// <seealso cref="TriangleVertexMemberPath2"/>
		/// <seealso cref="TriangleVertexMemberPath3"/>
        [WFWidgetCategoryAttribute("Data")]
		public string TriangleVertexMemberPath3
		{
			get
			{
				return (string)this.GetValue( ScatterTriangulationSeries.TriangleVertexMemberPath3Property );
			}
			set
			{
				this.SetValue( ScatterTriangulationSeries.TriangleVertexMemberPath3Property, value );
			}
		}
		/// <summary>
		/// Identifies the <see cref="TriangleVertexMemberPath3"/> dependency property
		/// </summary>
		/// <value>
		/// The identifier for the <see cref="TriangleVertexMemberPath3"/> dependency property
		/// </value>
		/// <seealso cref="TriangleVertexMemberPath3"/>
		public static readonly DependencyProperty TriangleVertexMemberPath3Property = 
			DependencyProperty.Register("TriangleVertexMemberPath3", typeof(string), typeof(ScatterTriangulationSeries), new PropertyMetadata(null, (DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((ScatterTriangulationSeries)sender).RaisePropertyChanged("TriangleVertexMemberPath3", e.OldValue, e.NewValue); })
        );

        #endregion // TriangleVertexMemberPath3

        #region TriangleVertexColumn1

        private IFastItemColumn<int> _TriangleVertexColumn1;

        /// <summary>
        /// Gets the column of the first triangle vertex.
        /// </summary>
        protected IFastItemColumn<int> TriangleVertexColumn1
        {
            get { return this._TriangleVertexColumn1; }
            private set
            {
                // A change event is raised only when a different column instance is assigned.
                if (this.TriangleVertexColumn1 != value)
                {
                    object oldValue = this.TriangleVertexColumn1;
                    this._TriangleVertexColumn1 = value;
                    this.RaisePropertyChanged(TriangleVertexColumn1PropertyName, oldValue, this.TriangleVertexColumn1);
                }
            }
        }

        #endregion // TriangleVertexColumn1

        #region TriangleVertexColumn2

        private IFastItemColumn<int> _TriangleVertexColumn2;

        /// <summary>
        /// Gets the column of the second triangle vertex.
        /// </summary>
        protected IFastItemColumn<int> TriangleVertexColumn2
        {
            get { return this._TriangleVertexColumn2; }
            private set
            {
                if (this.TriangleVertexColumn2 != value)
                {
                    object oldValue = this.TriangleVertexColumn2;
                    this._TriangleVertexColumn2 = value;
                    this.RaisePropertyChanged(TriangleVertexColumn2PropertyName, oldValue, this.TriangleVertexColumn2);
                }
            }
        }

        #endregion // TriangleVertexColumn2

        #region TriangleVertexColumn3

        private IFastItemColumn<int> _TriangleVertexColumn3;

        /// <summary>
        /// Gets the column of the third triangle vertex.
        /// </summary>
        protected IFastItemColumn<int> TriangleVertexColumn3
        {
            get { return this._TriangleVertexColumn3; }
            private set
            {
                if (this.TriangleVertexColumn3 != value)
                {
                    object oldValue = this.TriangleVertexColumn3;
                    this._TriangleVertexColumn3 = value;
                    this.RaisePropertyChanged(TriangleVertexColumn3PropertyName, oldValue, this.TriangleVertexColumn3);
                }
            }
        }

        #endregion // TriangleVertexColumn3

        #endregion // Triangulation

        #region UwpProperties

        #region IsShape

        /// <summary>
        /// Gets whether the series is a shape series (e.g. Column, Area, or Pie) as opposed to a marker series (e.g. Line or Scatter).</summary>
        public override bool IsShape
        {
            // The series is drawn as filled shapes, not as markers.
            get { return true; }
        }
        #endregion // IsShape

        #region IsMarkerlessDisplayPreferred

        /// <summary>
        /// Gets whether, to reduce clutter, any displayed legends for this series should not show marker icons by default.
        /// </summary>
        public override bool IsMarkerlessDisplayPreferred
        {
            // Legends for this series show no marker icons by default.
            get { return true; } 
        }
        #endregion // IsMarkerlessDisplayPreferred

        #endregion // UwpProperties

        #region LegendLabels and Units

        #region XMemberAsLegendLabel

        /// <summary>
        /// Gets or sets the member as legend x label
        /// </summary>
        /// <value>
        /// The member as legend x label.
        /// </value>
        [WFWidgetCategoryAttribute("Appearance")]
        [WidgetDefaultString("null")]
        public string XMemberAsLegendLabel
        {
            get { return (string)this.GetValue(ScatterTriangulationSeries.XMemberAsLegendLabelProperty); }
            set { this.SetValue(ScatterTriangulationSeries.XMemberAsLegendLabelProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="XMemberAsLegendLabel"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty XMemberAsLegendLabelProperty =
            DependencyProperty.Register("XMemberAsLegendLabel", typeof(string), typeof(ScatterTriangulationSeries),
            new PropertyMetadata(null, (DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((ScatterTriangulationSeries)o).RaisePropertyChanged("XMemberAsLegendLabel", e.OldValue, e.NewValue); }));

        #endregion // XMemberAsLegendLabel

        #region YMemberAsLegendLabel

        /// <summary>
        /// Gets or sets the member as legend y label
        /// </summary>
        /// <value>
        /// The member as legend y label.
        /// </value>
        [WFWidgetCategoryAttribute("Appearance")]
        [WidgetDefaultString("null")]
        public string YMemberAsLegendLabel
        {
            get { return (string)this.GetValue(ScatterTriangulationSeries.YMemberAsLegendLabelProperty); }
            set { this.SetValue(ScatterTriangulationSeries.YMemberAsLegendLabelProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="YMemberAsLegendLabel"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty YMemberAsLegendLabelProperty =
            DependencyProperty.Register("YMemberAsLegendLabel", typeof(string), typeof(ScatterTriangulationSeries),
            new PropertyMetadata(null, (DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((ScatterTriangulationSeries)o).RaisePropertyChanged("YMemberAsLegendLabel", e.OldValue, e.NewValue); }));

        #endregion // YMemberAsLegendLabel

        #region XMemberAsLegendUnit

        /// <summary>
        /// Gets or sets the member as legend x unit
        /// </summary>
        /// <value>
        /// The member as legend x unit.
        /// </value>
        [WFWidgetCategoryAttribute("Appearance")]
        [WidgetDefaultString("null")]
        public string XMemberAsLegendUnit
        {
            get { return (string)this.GetValue(ScatterTriangulationSeries.XMemberAsLegendUnitProperty); }
            set { this.SetValue(ScatterTriangulationSeries.XMemberAsLegendUnitProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="XMemberAsLegendUnit"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty XMemberAsLegendUnitProperty =
            DependencyProperty.Register("XMemberAsLegendUnit", typeof(string), typeof(ScatterTriangulationSeries),
            new PropertyMetadata(null, (DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((ScatterTriangulationSeries)o).RaisePropertyChanged("XMemberAsLegendUnit", e.OldValue, e.NewValue); }));

        #endregion // XMemberAsLegendUnit

        #region YMemberAsLegendUnit

        /// <summary>
        /// Gets or sets the member as legend y unit
        /// </summary>
        /// <value>
        /// The member as legend y unit.
        /// </value>
        [WFWidgetCategoryAttribute("Appearance")]
        [WidgetDefaultString("null")]
        public string YMemberAsLegendUnit
        {
            get { return (string)this.GetValue(ScatterTriangulationSeries.YMemberAsLegendUnitProperty); }
            set { this.SetValue(ScatterTriangulationSeries.YMemberAsLegendUnitProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="YMemberAsLegendUnit"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty YMemberAsLegendUnitProperty =
            DependencyProperty.Register("YMemberAsLegendUnit", typeof(string), typeof(ScatterTriangulationSeries),
            new PropertyMetadata(null, (DependencyObject o, DependencyPropertyChangedEventArgs e) => { ((ScatterTriangulationSeries)o).RaisePropertyChanged("YMemberAsLegendUnit", e.OldValue, e.NewValue); }));

        #endregion // YMemberAsLegendUnit

        #region GetDataLegendSeriesContextAt

        /// <summary>
        /// Gets the series context at a screen position, indicating the series position, item index, and data series values.
        /// </summary>
        /// <param name="worldPositionX">The X pixel position in world coordinates.</param>
        /// <param name="worldPositionY">The Y pixel position in world coordinates.</param>
		[SuppressWidgetMemberAttribute]
        public override object GetDataLegendSeriesContextAt(double worldPositionX, double worldPositionY)
        {
        	Point positionW = new Point(worldPositionX, worldPositionY);

            object item = this.GetItem(positionW);

            // NaN marks "no item under the pointer" for both values. No value of 0 is reported
            // when nothing is found.
            double valueX = item == null ? double.NaN : this.GetItemValueAsDouble(item, XMemberPathPropertyName);
			double valueY = item == null ? double.NaN : this.GetItemValueAsDouble(item, YMemberPathPropertyName);

            List<DataLegendSeriesValueInfo> valueInfos = new List<DataLegendSeriesValueInfo>() {
				new DataLegendSeriesValueInfo()
				{
					Value = valueX, 
					ValueType = DataLegendSeriesValueType.NumericX,
					MemberLabel = "X",
					MemberPath = this.XMemberPath ?? "X",
                    MemberSymbol = this.XMemberAsLegendLabel ?? "X:",
                    MemberUnit = this.XMemberAsLegendUnit ?? ""
				},
				new DataLegendSeriesValueInfo()
				{
					Value = valueY, 
					ValueType = DataLegendSeriesValueType.NumericY,
					MemberLabel = "Y",
					MemberPath = this.YMemberPath ?? "Y",
                    MemberSymbol = this.YMemberAsLegendLabel ?? "Y:",
                    MemberUnit = this.YMemberAsLegendUnit ?? ""
				} 
            };

            return new DataLegendSeriesContext() { InternalSeriesDetails = valueInfos, SeriesGroup = this.GetDataLegendSeriesGroup() };
        }

        #endregion // GetDataLegendSeriesContextAt

        #endregion // LegendLabels and Units

        #endregion // Private Properties
    }
}
