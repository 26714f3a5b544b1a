using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Provides necessary data for when the Series property on the @Callout is selecting the series for a given position.
	/// </summary>
    public  class CalloutSeriesSelectingEventArgs : IWidgetExternalObject
	{
        internal readonly Infragistics.Controls.Charts.CalloutSeriesSelectingEventArgs _implementation;

        public         CalloutSeriesSelectingEventArgs()
            : this(new Infragistics.Controls.Charts.CalloutSeriesSelectingEventArgs())
        {
        }

        internal CalloutSeriesSelectingEventArgs(Infragistics.Controls.Charts.CalloutSeriesSelectingEventArgs impl)
        {
            _implementation = impl;
            // The engine args keep a back-reference so the engine can return this wrapper when the
            // event is raised.
            _implementation.ExternalObject = this;
        }

        /// <summary>Gets the Infragistics.Controls.Charts.CalloutSeriesSelectingEventArgs instance that this wraps.</summary>
        internal Infragistics.Controls.Charts.CalloutSeriesSelectingEventArgs Implementation { get { return _implementation; } }
        /// <summary>
        /// Gets the underlying item.
        /// </summary>
        public object Item 
        {
		    get
		    {
                return this.Implementation.Item;
		    }
        }

        object IWidgetExternalObject.InternalObject { get { return Implementation; } }


        /// <summary>
		/// Gets/sets the Series associated with this callout.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// While setting the Series property is nothing more than a convenience
		/// since the same functionality can be accomplished by setting the
		/// SeriesName property, it might be useful if there is a need to look up a
		/// series based on the XValue or YValue.
		/// </para>
		/// </remarks>
		public Series Series
		{
			get 
			{
                return (Series)WidgetUtilities.ToExternalObject(this.Implementation.Series);
			}
			set
			{
                // The wrapper series is unwrapped to its engine series before assignment; a null
                // value clears the selection.
                this.Implementation.Series = (Infragistics.Controls.Charts.Series)WidgetUtilities.FromExternalObject(value);
			}
		}

        /// <summary>
        /// Returns a value that indicates whether the series should be persisted.
        /// </summary>
        protected bool ShouldSerializeSeries()
        {
            return this.Series != null;
        }

        /// <summary>
        /// Resets the Series property to its default value.
        /// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetSeries()
        {
            this.Series = null;
        }
        /// <summary>
		/// Gets/sets the series name associated with the X and Y values
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// <b>SeriesName</b> should be set to one of the series in the Series
		/// collection of the associated chart.
		/// </para>
		/// </remarks>
		public string SeriesName
		{
			get
			{
                return this.Implementation.SeriesName;
			}
			set
			{
                this.Implementation.SeriesName = value;
			}
		}

        /// <summary>
        /// Returns a value that indicates whether the series name should be persisted.
        /// </summary>
        protected bool ShouldSerializeSeriesName()
        {
            // A null name is the default, so only a name that has been set is persisted.
            return this.SeriesName != null;
        }

        /// <summary>
        /// Resets the SeriesName property to its default value.
        /// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetSeriesName()
        {
            this.SeriesName = null;
        }
        /// <summary>
        /// Gets the original, unexpanded Item value that corresponds to the ItemPosition in the callout.
        /// </summary>
        public object XValue 
        {
		    get
		    {
                return this.Implementation.XValue;
		    }
        }
        /// <summary>
        /// Gets the original, unexpanded Item value that corresponds to the ItemPosition in the callout.
        /// </summary>
        public object YValue 
        {
		    get
		    {
                return this.Implementation.YValue;
		    }
        }
        /// <summary>
        /// Resets all properties to their initial states.
        /// </summary>
        public virtual void Reset()
        {
            // Both the series and the series name are cleared, so neither choice survives a reset.
            this.ResetSeries();
            this.ResetSeriesName();
        }
    }
}
