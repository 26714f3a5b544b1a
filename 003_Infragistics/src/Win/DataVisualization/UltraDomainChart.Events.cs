namespace Infragistics.Win.DataVisualization
{
    using System.ComponentModel; 
    using System.Windows.Forms; 
    using Infragistics.Licensing;

    /// <summary>
    /// Represents the base class for Domain charts.
    /// </summary>
    public abstract partial class UltraDomainChart : DVBaseControl, Infragistics.Controls.Toolbar.IToolbarTarget, Infragistics.Portable.Runtime.IWidgetExternalObject, IUltraLicensedComponent
    {
        #region Public 

        #region Events


        /// <summary>
        /// Occurs after the style for the callout element is calculated for rendering.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The <see cref="CalloutRenderStyleUpdating"/> event occurs after the
        ///  <see cref="RenderStyle"/> property of the 
        ///  <see cref="UltraDataChart.Callout"/> object has been determined by 
        ///  the <see cref="UltraDataChart"/> control and
        /// before it is rendered using the style information. Use the <see cref="CalloutRenderStyleUpdating"/> 
        /// event to further style the <see cref="RenderStyle"/> property based on information available only 
        /// at run-time. 
        ///  This event provides an opportunity to dynamically customize the style of
        /// an individual Callout or to repeat custom styles without recreation of the
        /// Callouts in a <see cref="UltraDataChart"/>.
        /// </para>
        ///	<para class="note"><b>Note: </b> It is good practice to not change any properties dealing with the layout which
        /// may, in turn, fire external events. Such changes can cause the chart to behave erratically or with
        /// unreliable results, including but not limited to infinite loops. The recommended practice is to not change any
        /// properties that may fire external events in the body of this event and take that action from outside of the 
        /// current scope of this event.</para>
        /// </remarks>
        /// <seealso cref="UltraDataChart.Callout"/>
        /// <seealso cref="CalloutRenderStyleUpdatingEventHandler" />
        public event CalloutRenderStyleUpdatingEventHandler CalloutRenderStyleUpdating 
        { 
            add 
            {
                // Keep the value from before the change so the code can tell a first addition
                // apart from any later one.
                CalloutRenderStyleUpdatingEventHandler oldValue = this._calloutRenderStyleUpdating;

                this._calloutRenderStyleUpdating += value;

                // Subscribe to the engine only on the first handler, when the field goes from null
                // to non-null. Later additions just extend the local delegate, so the engine
                // always holds at most one forwarder for this event.
                if (null != this._calloutRenderStyleUpdating && null == oldValue)
                {
                   this.Implementation.CalloutRenderStyleUpdating += new Infragistics.Controls.Charts.CalloutRenderStyleUpdatingEventHandler(OnCalloutRenderStyleUpdating); 
                }
            } 
            remove 
            {
                // Keep the value from before the change so the code can tell the removal that
                // empties the list apart from any other removal.
                CalloutRenderStyleUpdatingEventHandler oldValue = this._calloutRenderStyleUpdating;

                this._calloutRenderStyleUpdating -= value;

                // Unsubscribe from the engine only when the last handler is removed. Removing a
                // handler that was never added leaves the field unchanged, so the engine
                // subscription stays.
                if (null == this._calloutRenderStyleUpdating && null != oldValue)
                {
                   // A new delegate instance still removes the earlier subscription, because
                   // delegates compare equal when their target and method match.
                   this.Implementation.CalloutRenderStyleUpdating -= new Infragistics.Controls.Charts.CalloutRenderStyleUpdatingEventHandler(OnCalloutRenderStyleUpdating); 
                }
            } 
        }
        /// <summary>
        /// Forwarder for the engine event. It turns the engine's argument object into the public
        /// argument type and raises the public event. The cast throws InvalidCastException if
        /// ToExternalObject returns any other type.
        /// </summary>
        private void OnCalloutStyleUpdating(object sender, Infragistics.Controls.Charts.CalloutStyleUpdatingEventArgs args)
        {
            // The handlers receive the converted object, not the engine's own argument instance.
            this.OnCalloutStyleUpdating((CalloutStyleUpdatingEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(args));
        }


        /// <summary>
        /// Raises the <see cref="CalloutStyleUpdating"/> event.
        /// </summary>
        /// <param name="e">Event argument.</param>
        protected virtual void OnCalloutStyleUpdating(CalloutStyleUpdatingEventArgs e)
        {
            // Copy the field to a local first, so a handler removed on another thread between the
            // null check and the call cannot leave a null delegate to invoke.
            CalloutStyleUpdatingEventHandler d = this._calloutStyleUpdating;


            if (null != d)
            {
                d(this, e);
            }
        }

        /// <summary>
        /// Occurs after the style for the callout element is calculated for rendering.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The <see cref="CalloutRenderStyleUpdating"/> event occurs after the
        /// <see cref="RenderStyle"/> property of the <see cref="UltraDataChart.Callout"/> property 
        ///  has been determined by the <see cref="UltraDataChart"/> control and before it is rendered 
        /// using the style information. Use the <see cref="CalloutRenderStyleUpdating"/> event to further 
        /// style the <see cref="RenderStyle"/> property based on information available only at run-time. 
        ///  This event provides an opportunity to dynamically customize the style of an individual callout or to repeat custom styles without recreation of the callouts in an <see cref="UltraDataChart"/>.
        /// </para>
        ///	<para class="note"><b>Note: </b> It is good practice to not change any properties dealing with the layout which
        /// may, in turn, fire external events. Such changes can cause the chart to behave erratically or with
        /// unreliable results, including but not limited to infinite loops. The recommended practice is to not change any
        /// properties that may fire external events in the body of this event and take that action from outside of the 
        /// current scope of this event.</para>
        /// </remarks>
        /// <seealso cref="UltraDataChart.Callout"/>
        /// <seealso cref="CalloutStyleUpdatingEventHandler" />
        public event CalloutStyleUpdatingEventHandler CalloutStyleUpdating 
        { 
            add 
            {
                CalloutStyleUpdatingEventHandler oldValue = this._calloutStyleUpdating;

                this._calloutStyleUpdating += value;

                // Same first-handler rule as CalloutRenderStyleUpdating: one engine subscription,
                // made when the list stops being empty.
                if (null != this._calloutStyleUpdating && null == oldValue)
                {
                   this.Implementation.CalloutStyleUpdating += new Infragistics.Controls.Charts.CalloutStyleUpdatingEventHandler(OnCalloutStyleUpdating); 
                }
            } 
            remove 
            {
                CalloutStyleUpdatingEventHandler oldValue = this._calloutStyleUpdating;

                this._calloutStyleUpdating -= value;

                // Drop the engine subscription only when the list becomes empty again.
                if (null == this._calloutStyleUpdating && null != oldValue)
                {
                   this.Implementation.CalloutStyleUpdating -= new Infragistics.Controls.Charts.CalloutStyleUpdatingEventHandler(OnCalloutStyleUpdating); 
                }
            } 
        }
        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Local copy so the null check and the call see the same delegate.
            System.ComponentModel.PropertyChangedEventHandler d = this._propertyChanged;

            if (d != null)
                d(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        /// <remarks>
        /// The <see cref="UltraDataChart"/> control or a series instance fire the event.
        /// This event can be used to detect what series instance has changed, using the sender
        /// parameter of the event handler. The property that has changed triggering the event
        /// can be passed as a property name string in the event arguments.
        /// </remarks>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // Unlike the other events, this one never subscribes to the engine. It fires only when
            // OnPropertyChanged is called.
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
		/// <summary>
		/// Engine forwarder. It is attached only while SeriesAdded has handlers.
		/// </summary>
		private void OnSeriesAdded(object sender, Infragistics.Controls.Charts.ChartSeriesEventArgs args)
        {
            this.OnSeriesAdded((ChartSeriesEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(args));
        }


        /// <summary>
        /// Raises the <see cref="SeriesAdded"/> event.
        /// </summary>
        /// <param name="e">Event argument.</param>
        protected virtual void OnSeriesAdded(ChartSeriesEventArgs e)
        {
            // Local copy so the null check and the call see the same delegate.
            ChartSeriesEventHandler d = this._seriesAdded;


            if (null != d)
            {
                d(this, e);
            }
        }

        /// <summary>
        /// Occurs when a series has been added to a <see cref="UltraDataChart"/>.
        /// </summary>
        public event ChartSeriesEventHandler SeriesAdded 
        { 
            add 
            {
                ChartSeriesEventHandler oldValue = this._seriesAdded;

                this._seriesAdded += value;

                // Attach the engine forwarder only on the transition from no handlers to one.
                if (null != this._seriesAdded && null == oldValue)
                {
                   this.Implementation.SeriesAdded += new Infragistics.Controls.Charts.ChartSeriesEventHandler(OnSeriesAdded); 
                }
            } 
            remove 
            {
                ChartSeriesEventHandler oldValue = this._seriesAdded;

                this._seriesAdded -= value;

                // Detach the engine forwarder only on the transition to no handlers.
                if (null == this._seriesAdded && null != oldValue)
                {
                   this.Implementation.SeriesAdded -= new Infragistics.Controls.Charts.ChartSeriesEventHandler(OnSeriesAdded); 
                }
            } 
        }
        /// <summary>
        /// Engine forwarder for pointer-down. It converts the engine arguments to the public type
        /// before raising.
        /// </summary>
        private void OnSeriesPointerDown(object sender, Infragistics.Controls.Charts.DomainChartSeriesPointerEventArgs args)
        {
            this.OnSeriesPointerDown((DomainChartSeriesPointerEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(args));
        }


        /// <summary>
        /// Raises the <see cref="SeriesPointerDown"/> event.
        /// </summary>
        /// <param name="e">Event argument.</param>
        protected virtual void OnSeriesPointerDown(DomainChartSeriesPointerEventArgs e)
        {
            // Local copy so the null check and the call see the same delegate.
            DomainChartSeriesPointerEventHandler d = this._seriesPointerDown;


            if (null != d)
            {
                d(this, e);
            }
        }

        /// <summary>
        /// Occurs when a mouse button is pressed on a data point.
        /// </summary>
        /// <remarks>
        /// When this event occurs, the under-lying data item is sent with the event arguments.
        /// In order to access any series information, the item should be cast to <see cref="DataPointItem"/>.
        /// To get the index of the mouse button which is clicked, refer to <see cref="ChartMouseEventArgs.Button"/>.
        /// </remarks>
        public event DomainChartSeriesPointerEventHandler SeriesPointerDown 
        { 
            add 
            {
                DomainChartSeriesPointerEventHandler oldValue = this._seriesPointerDown;

                this._seriesPointerDown += value;

                // Attach on the first handler only, so each engine event reaches this control
                // once.
                if (null != this._seriesPointerDown && null == oldValue)
                {
                   this.Implementation.SeriesPointerDown += new Infragistics.Controls.Charts.DomainChartSeriesPointerEventHandler(OnSeriesPointerDown); 
                }
            } 
            remove 
            {
                DomainChartSeriesPointerEventHandler oldValue = this._seriesPointerDown;

                this._seriesPointerDown -= value;

                // Detach only when the last handler is gone.
                if (null == this._seriesPointerDown && null != oldValue)
                {
                   this.Implementation.SeriesPointerDown -= new Infragistics.Controls.Charts.DomainChartSeriesPointerEventHandler(OnSeriesPointerDown); 
                }
            } 
        }
        /// <summary>
        /// Engine forwarder for pointer-enter. It converts the arguments before raising.
        /// </summary>
        private void OnSeriesPointerEnter(object sender, Infragistics.Controls.Charts.DomainChartSeriesPointerEventArgs args)
        {
            this.OnSeriesPointerEnter((DomainChartSeriesPointerEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(args));
        }


        /// <summary>
        /// Raises the <see cref="SeriesPointerEnter"/> event.
        /// </summary>
        /// <param name="e">Event argument.</param>
        protected virtual void OnSeriesPointerEnter(DomainChartSeriesPointerEventArgs e)
        {
            // Local copy so the null check and the call see the same delegate.
            DomainChartSeriesPointerEventHandler d = this._seriesPointerEnter;


            if (null != d)
            {
                d(this, e);
            }
        }

        /// <summary>
        /// Occurs when the mouse pointer enters a data point.
        /// </summary>
        /// <remarks>
        /// When this event occurs, the under-lying data item is sent with the event arguments.
        /// In order to access any series information, the item should be cast to <see cref="DataPointItem"/>.
        /// </remarks>
        public event DomainChartSeriesPointerEventHandler SeriesPointerEnter 
        { 
            add 
            {
                DomainChartSeriesPointerEventHandler oldValue = this._seriesPointerEnter;

                this._seriesPointerEnter += value;

                // Attach on the first handler only.
                if (null != this._seriesPointerEnter && null == oldValue)
                {
                   this.Implementation.SeriesPointerEnter += new Infragistics.Controls.Charts.DomainChartSeriesPointerEventHandler(OnSeriesPointerEnter); 
                }
            } 
            remove 
            {
                DomainChartSeriesPointerEventHandler oldValue = this._seriesPointerEnter;

                this._seriesPointerEnter -= value;

                // Detach only when the last handler is gone.
                if (null == this._seriesPointerEnter && null != oldValue)
                {
                   this.Implementation.SeriesPointerEnter -= new Infragistics.Controls.Charts.DomainChartSeriesPointerEventHandler(OnSeriesPointerEnter); 
                }
            } 
        }
        /// <summary>
        /// Engine forwarder for pointer-leave. It converts the arguments before raising.
        /// </summary>
        private void OnSeriesPointerLeave(object sender, Infragistics.Controls.Charts.DomainChartSeriesPointerEventArgs args)
        {
            this.OnSeriesPointerLeave((DomainChartSeriesPointerEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(args));
        }


        /// <summary>
        /// Raises the <see cref="SeriesPointerLeave"/> event.
        /// </summary>
        /// <param name="e">Event argument.</param>
        protected virtual void OnSeriesPointerLeave(DomainChartSeriesPointerEventArgs e)
        {
            // Local copy so the null check and the call see the same delegate.
            DomainChartSeriesPointerEventHandler d = this._seriesPointerLeave;


            if (null != d)
            {
                d(this, e);
            }
        }

        /// <summary>
        /// Occurs when the mouse pointer has left a data point.
        /// </summary>
        /// <remarks>
        /// When this event occurs, the under-lying data item is sent with the event arguments.
        /// In order to access any series information, the item should be cast to <see cref="DataPointItem"/>.
        /// </remarks>
        public event DomainChartSeriesPointerEventHandler SeriesPointerLeave 
        { 
            add 
            {
                DomainChartSeriesPointerEventHandler oldValue = this._seriesPointerLeave;

                this._seriesPointerLeave += value;

                // Attach on the first handler only.
                if (null != this._seriesPointerLeave && null == oldValue)
                {
                   this.Implementation.SeriesPointerLeave += new Infragistics.Controls.Charts.DomainChartSeriesPointerEventHandler(OnSeriesPointerLeave); 
                }
            } 
            remove 
            {
                DomainChartSeriesPointerEventHandler oldValue = this._seriesPointerLeave;

                this._seriesPointerLeave -= value;

                // Detach only when the last handler is gone.
                if (null == this._seriesPointerLeave && null != oldValue)
                {
                   this.Implementation.SeriesPointerLeave -= new Infragistics.Controls.Charts.DomainChartSeriesPointerEventHandler(OnSeriesPointerLeave); 
                }
            } 
        }
        /// <summary>
        /// Engine forwarder for pointer-move. It converts the arguments before raising.
        /// </summary>
        private void OnSeriesPointerMove(object sender, Infragistics.Controls.Charts.DomainChartSeriesPointerEventArgs args)
        {
            this.OnSeriesPointerMove((DomainChartSeriesPointerEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(args));
        }


        /// <summary>
        /// Raises the <see cref="SeriesPointerMove"/> event.
        /// </summary>
        /// <param name="e">Event argument.</param>
        protected virtual void OnSeriesPointerMove(DomainChartSeriesPointerEventArgs e)
        {
            // Local copy so the null check and the call see the same delegate.
            DomainChartSeriesPointerEventHandler d = this._seriesPointerMove;


            if (null != d)
            {
                d(this, e);
            }
        }

        /// <summary>
        /// Occurs when the mouse pointer is moved over a data point.
        /// </summary>
        /// <remarks>
        /// When this event occurs, the under-lying data item is sent with the event arguments.
        /// In order to access any series information, the item should be cast to <see cref="DataPointItem"/>.
        /// </remarks>
        public event DomainChartSeriesPointerEventHandler SeriesPointerMove 
        { 
            add 
            {
                DomainChartSeriesPointerEventHandler oldValue = this._seriesPointerMove;

                this._seriesPointerMove += value;

                // Attach on the first handler only, so move notifications are not forwarded while
                // nobody listens.
                if (null != this._seriesPointerMove && null == oldValue)
                {
                   this.Implementation.SeriesPointerMove += new Infragistics.Controls.Charts.DomainChartSeriesPointerEventHandler(OnSeriesPointerMove); 
                }
            } 
            remove 
            {
                DomainChartSeriesPointerEventHandler oldValue = this._seriesPointerMove;

                this._seriesPointerMove -= value;

                // Detach only when the last handler is gone.
                if (null == this._seriesPointerMove && null != oldValue)
                {
                   this.Implementation.SeriesPointerMove -= new Infragistics.Controls.Charts.DomainChartSeriesPointerEventHandler(OnSeriesPointerMove); 
                }
            } 
        }
        /// <summary>
        /// Engine forwarder for pointer-up. It converts the arguments before raising.
        /// </summary>
        private void OnSeriesPointerUp(object sender, Infragistics.Controls.Charts.DomainChartSeriesPointerEventArgs args)
        {
            this.OnSeriesPointerUp((DomainChartSeriesPointerEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(args));
        }


        /// <summary>
        /// Raises the <see cref="SeriesPointerUp"/> event.
        /// </summary>
        /// <param name="e">Event argument.</param>
        protected virtual void OnSeriesPointerUp(DomainChartSeriesPointerEventArgs e)
        {
            // Local copy so the null check and the call see the same delegate.
            DomainChartSeriesPointerEventHandler d = this._seriesPointerUp;


            if (null != d)
            {
                d(this, e);
            }
        }

        /// <summary>
        /// Occurs when a mouse button is released on a data point.
        /// </summary>
        /// <remarks>
        /// When this event occurs, the under-lying data item is sent with the event arguments.
        /// In order to access any series information, the item should be cast to <see cref="DataPointItem"/>.
        /// To get the index of the mouse button which has been released, refer to <see cref="ChartMouseEventArgs.Button"/>.
        /// </remarks>
        public event DomainChartSeriesPointerEventHandler SeriesPointerUp 
        { 
            add 
            {
                DomainChartSeriesPointerEventHandler oldValue = this._seriesPointerUp;

                this._seriesPointerUp += value;

                // Attach on the first handler only.
                if (null != this._seriesPointerUp && null == oldValue)
                {
                   this.Implementation.SeriesPointerUp += new Infragistics.Controls.Charts.DomainChartSeriesPointerEventHandler(OnSeriesPointerUp); 
                }
            } 
            remove 
            {
                DomainChartSeriesPointerEventHandler oldValue = this._seriesPointerUp;

                this._seriesPointerUp -= value;

                // Detach only when the last handler is gone.
                if (null == this._seriesPointerUp && null != oldValue)
                {
                   this.Implementation.SeriesPointerUp -= new Infragistics.Controls.Charts.DomainChartSeriesPointerEventHandler(OnSeriesPointerUp); 
                }
            } 
        }
        /// <summary>
        /// Engine forwarder. It is attached only while SeriesRemoved has handlers.
        /// </summary>
        private void OnSeriesRemoved(object sender, Infragistics.Controls.Charts.ChartSeriesEventArgs args)
        {
            this.OnSeriesRemoved((ChartSeriesEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(args));
        }


        /// <summary>
        /// Raises the <see cref="SeriesRemoved"/> event.
        /// </summary>
        /// <param name="e">Event argument.</param>
        protected virtual void OnSeriesRemoved(ChartSeriesEventArgs e)
        {
            // Local copy so the null check and the call see the same delegate.
            ChartSeriesEventHandler d = this._seriesRemoved;


            if (null != d)
            {
                d(this, e);
            }
        }

        /// <summary>
        /// Occurs when a series has been removed from a <see cref="UltraDataChart"/>.
        /// </summary>
        public event ChartSeriesEventHandler SeriesRemoved 
        { 
            add 
            {
                ChartSeriesEventHandler oldValue = this._seriesRemoved;

                this._seriesRemoved += value;

                // Attach on the first handler only.
                if (null != this._seriesRemoved && null == oldValue)
                {
                   this.Implementation.SeriesRemoved += new Infragistics.Controls.Charts.ChartSeriesEventHandler(OnSeriesRemoved); 
                }
            } 
            remove 
            {
                ChartSeriesEventHandler oldValue = this._seriesRemoved;

                this._seriesRemoved -= value;

                // Detach only when the last handler is gone.
                if (null == this._seriesRemoved && null != oldValue)
                {
                   this.Implementation.SeriesRemoved -= new Infragistics.Controls.Charts.ChartSeriesEventHandler(OnSeriesRemoved); 
                }
            } 
        }
        #endregion Events

        #region Properties

        #region About

        /// <summary>
        /// Design-time entry only. It is hidden from code completion and never serialized; the
        /// editor attribute supplies the About dialog in the property grid.
        /// </summary>
        [System.ComponentModel.DesignOnly(true)]
		[LocalizedDescription("LD_UltraDomainChart_P_About")]
		[LocalizedCategory("LC_Design")]
		[EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.ParenthesizePropertyName(true)]
		[Editor(typeof(AboutDialogEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public object About
		{
			get
			{
				// The value itself carries nothing. Only the editor attached to this property does
				// anything.
				return null;
			}
        }

        #endregion //About

        #endregion Properties

        #region IUltraLicensedComponent
        /// <summary>
        /// Explicit implementation, so the licence is reachable only through the interface and not
        /// as a public member of the control.
        /// </summary>
        UltraLicense IUltraLicensedComponent.License => this.license;

        #endregion

        #endregion //Public

    }
}
