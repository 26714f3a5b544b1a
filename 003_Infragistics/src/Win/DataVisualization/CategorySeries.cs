using System;
using Infragistics.Controls.Charts;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel;



using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents data that is optimized for a category style look and feel.
    /// </summary>
    /// <seealso cref="Infragistics.Win.DataVisualization.CategoryAngleAxis"/>  
    public    abstract class CategorySeries : MarkerSeries
    {

        /// <summary>
        /// These backing delegates hold the wrapper subscribers; the engine event is hooked only
        /// while at least one subscriber exists.
        /// </summary>
        private AssigningCategoryMarkerStyleEventHandler _assigningCategoryMarkerStyle;
        private AssigningCategoryStyleEventHandler _assigningCategoryStyle;



        internal CategorySeries(Infragistics.Controls.Charts.CategorySeries impl)
            : base(impl)
        {
        }
        /// <summary>
        /// The base field is cast to the engine CategorySeries that the concrete subclass supplied.
        /// </summary>
        internal Infragistics.Controls.Charts.CategorySeries Implementation { get { return (Infragistics.Controls.Charts.CategorySeries)this._implementation; } }
        /// <summary>
        /// Gets or sets a value of type <see cref="System.Boolean"/> that determines whether the series is allowed to use the custom category marker style.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategorySeries.AssigningCategoryMarkerStyle"/>
        /// <seealso cref="Infragistics.Win.DataVisualization.AssigningCategoryMarkerStyleEventArgs"/>
        [LocalizedCategory("LC_Misc")]
        [LocalizedDescription("LD_CategorySeries_P_IsCustomCategoryMarkerStyleAllowed")]
        public bool IsCustomCategoryMarkerStyleAllowed
        {
            get
            {
                return this.Implementation.IsCustomCategoryMarkerStyleAllowed;
            }
            set
            {
                this.Implementation.IsCustomCategoryMarkerStyleAllowed = value;
            }
        }



        /// <summary>
        /// Returns a value that indicates whether the IsCustomCategoryMarkerStyleAllowed should be persisted.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategorySeries.IsCustomCategoryMarkerStyleAllowed"/>
        protected bool ShouldSerializeIsCustomCategoryMarkerStyleAllowed()
        {
            // False is the default, so only true is persisted.
            return this.IsCustomCategoryMarkerStyleAllowed;
        }

        /// <summary>
        /// Resets the IsCustomCategoryMarkerStyleAllowed property to its default value.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategorySeries.IsCustomCategoryMarkerStyleAllowed"/>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetIsCustomCategoryMarkerStyleAllowed()
        {
            this.IsCustomCategoryMarkerStyleAllowed = false;
        }

        /// <summary>
        /// Gets or sets a value of type <see cref="System.Boolean"/> that determines whether the series is allowed to use the custom category style.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategorySeries.AssigningCategoryStyle"/>
        /// <seealso cref="Infragistics.Win.DataVisualization.AssigningCategoryStyleEventArgs"/>
        [LocalizedCategory("LC_Misc")]
        [LocalizedDescription("LD_CategorySeries_P_IsCustomCategoryStyleAllowed")]
        public bool IsCustomCategoryStyleAllowed
        {
            get
            {
                return this.Implementation.IsCustomCategoryStyleAllowed;
            }
            set
            {
                this.Implementation.IsCustomCategoryStyleAllowed = value;
            }
        }



        /// <summary>
        /// Returns a value that indicates whether the IsCustomCategoryStyleAllowed should be persisted.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategorySeries.IsCustomCategoryStyleAllowed"/>
        protected bool ShouldSerializeIsCustomCategoryStyleAllowed()
        {
            return this.IsCustomCategoryStyleAllowed;
        }

        /// <summary>
        /// Resets the IsCustomCategoryStyleAllowed property to its default value.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategorySeries.IsCustomCategoryStyleAllowed"/>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetIsCustomCategoryStyleAllowed()
        {
            this.IsCustomCategoryStyleAllowed = false;
        }

        /// <summary>
        /// Gets or sets a value of type <see cref="System.Boolean"/> that indicates whether transition-in effects are allowed when binding the series to its data source.
        /// </summary>
        [LocalizedCategory("LC_Misc")]
        [LocalizedDescription("LD_CategorySeries_P_IsTransitionInEnabled")]
        public bool IsTransitionInEnabled
        {
            get
            {
                return this.Implementation.IsTransitionInEnabled;
            }
            set
            {
                this.Implementation.IsTransitionInEnabled = value;
            }
        }



        /// <summary>
        /// Returns a value that indicates whether the IsTransitionInEnabled should be persisted.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategorySeries.IsTransitionInEnabled"/>
        protected bool ShouldSerializeIsTransitionInEnabled()
        {
            return this.IsTransitionInEnabled;
        }

        /// <summary>
        /// Resets the IsTransitionInEnabled property to its default value.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategorySeries.IsTransitionInEnabled"/>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetIsTransitionInEnabled()
        {
            this.IsTransitionInEnabled = false;
        }

        /// <summary>
        /// Gets or sets a value of type <see cref="CategoryTransitionInMode"/> that indicates how an entire category is transitioned-in using <see cref="CategorySeries.IsTransitionInEnabled"/>.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategoryTransitionInMode"/>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategorySeries.IsTransitionInEnabled"/>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CategorySeries_P_TransitionInMode")]
        public CategoryTransitionInMode TransitionInMode
        {
            get
            {
                return (CategoryTransitionInMode)this.Implementation.TransitionInMode;
            }
            set
            {
                this.Implementation.TransitionInMode = (Infragistics.Controls.Charts.CategoryTransitionInMode)value;
            }
        }



        /// <summary>
        /// Returns a value that indicates whether the TransitionInMode should be persisted.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategorySeries.TransitionInMode"/>
        protected bool ShouldSerializeTransitionInMode()
        {
            return this.TransitionInMode != CategoryTransitionInMode.Auto;
        }

        /// <summary>
        /// Resets the TransitionInMode property to its default value.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategorySeries.TransitionInMode"/>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetTransitionInMode()
        {
            this.TransitionInMode = CategoryTransitionInMode.Auto;
        }
        /// <summary>
        /// Gets or sets if the series is allowed to use high marker fidelity.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CategorySeries_P_UseHighMarkerFidelity")]
        public bool UseHighMarkerFidelity
        {
            get
            {
                return this.Implementation.UseHighMarkerFidelity;
            }
            set
            {
                this.Implementation.UseHighMarkerFidelity = value;
            }
        }



        /// <summary>
        /// Returns a value that indicates whether the UseHighMarkerFidelity should be persisted.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategorySeries.UseHighMarkerFidelity"/>
        protected bool ShouldSerializeUseHighMarkerFidelity()
        {
            return this.UseHighMarkerFidelity;
        }

        /// <summary>
        /// Resets the UseHighMarkerFidelity property to its default value.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategorySeries.UseHighMarkerFidelity"/>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetUseHighMarkerFidelity()
        {
            this.UseHighMarkerFidelity = false;
        }

        /// <summary>
        /// Gets the actual values displayed acording to the start and end indexes.
        /// </summary>
        /// <param name="startIndex">The start index.</param>
        /// <param name="endIndex">The end index.</param>
        [Unowned]
        public System.Object[] GetCategoryItems(int startIndex, int endIndex)
        {
            // The index range is passed straight to the engine; bounds handling is the engine's.
            return this.Implementation.GetCategoryItems(startIndex, endIndex);
        }

        /// <summary>
        /// Gets the calculated width of a category at the scaled value of 0.
        /// </summary>
        public double GetCategoryWidth()
        {
            return this.Implementation.GetCategoryWidth();
        }

        /// <summary>
        /// Gets the calculated offset value.
        /// </summary>
        public double GetOffsetValue()
        {
            return this.Implementation.GetOffsetValue();
        }
        /// <summary>
        /// resets all properties to their initial states
        /// </summary>
        public override void Reset()
        {
            // The category-specific flags are reset first, then base.Reset restores marker-series
            // state.
            this.ResetIsCustomCategoryMarkerStyleAllowed();
            this.ResetIsCustomCategoryStyleAllowed();
            this.ResetIsTransitionInEnabled();
            this.ResetTransitionInMode();
            this.ResetUseHighMarkerFidelity();
            base.Reset();
        }

        private void OnAssigningCategoryMarkerStyle(object sender, Infragistics.Controls.Charts.AssigningCategoryMarkerStyleEventArgs args)
        {
            // The engine args are mapped to their registered wrapper before wrapper subscribers
            // see them.
            this.OnAssigningCategoryMarkerStyle((AssigningCategoryMarkerStyleEventArgs)WidgetUtilities.ToExternalObject(args));
        }

        /// <summary>
        /// This method should be overriden to gain control when the event is fired.
        /// </summary>
        /// <seealso cref="AssigningCategoryMarkerStyle"/>
        protected virtual void OnAssigningCategoryMarkerStyle(AssigningCategoryMarkerStyleEventArgs e)
        {
            // The delegate is copied to a local so a subscriber removed during the call cannot
            // null it between the check and the invocation.
            AssigningCategoryMarkerStyleEventHandler handler = this._assigningCategoryMarkerStyle;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Occurs when the style of a category marker is being assigned.
        /// </summary>
        [LocalizedDescription("LD_CategorySeries_E_AssigningCategoryMarkerStyle")]
        public event AssigningCategoryMarkerStyleEventHandler AssigningCategoryMarkerStyle
        {
            add
            {
                AssigningCategoryMarkerStyleEventHandler a = this._assigningCategoryMarkerStyle;
                this._assigningCategoryMarkerStyle += value;
                // The engine event is hooked only on the null-to-non-null transition, so the
                // engine holds a single forwarding handler however many subscribers there are.
                if (this._assigningCategoryMarkerStyle != null && a == null)
                {
                    this.Implementation.AssigningCategoryMarkerStyle += new Infragistics.Controls.Charts.AssigningCategoryMarkerStyleEventHandler(OnAssigningCategoryMarkerStyle);
                }
            }
            remove
            {
                AssigningCategoryMarkerStyleEventHandler a = this._assigningCategoryMarkerStyle;
                this._assigningCategoryMarkerStyle -= value;
                // Unhooking happens only when the last subscriber leaves; a new delegate for the
                // same method still removes the earlier one because delegates compare by target
                // and method.
                if (this._assigningCategoryMarkerStyle == null && a != null)
                {
                    this.Implementation.AssigningCategoryMarkerStyle -= new Infragistics.Controls.Charts.AssigningCategoryMarkerStyleEventHandler(OnAssigningCategoryMarkerStyle);
                }
            }
        }

        private void OnAssigningCategoryStyle(object sender, Infragistics.Controls.Charts.AssigningCategoryStyleEventArgs args)
        {
            this.OnAssigningCategoryStyle((AssigningCategoryStyleEventArgs)WidgetUtilities.ToExternalObject(args));
        }

        /// <summary>
        /// This method should be overriden to gain control when the event is fired.
        /// </summary>
        /// <seealso cref="AssigningCategoryStyle"/>
        protected virtual void OnAssigningCategoryStyle(AssigningCategoryStyleEventArgs e)
        {
            // The delegate is copied to a local so it stays stable even if the list changes during
            // the call.
            AssigningCategoryStyleEventHandler handler = this._assigningCategoryStyle;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Occurs when the style of a category is being assigned.
        /// </summary>
        [LocalizedDescription("LD_CategorySeries_E_AssigningCategoryStyle")]
        public event AssigningCategoryStyleEventHandler AssigningCategoryStyle
        {
            add
            {
                AssigningCategoryStyleEventHandler a = this._assigningCategoryStyle;
                this._assigningCategoryStyle += value;
                // As with marker styles, the single engine subscription is made only when the
                // first wrapper subscriber arrives.
                if (this._assigningCategoryStyle != null && a == null)
                {
                    this.Implementation.AssigningCategoryStyle += new Infragistics.Controls.Charts.AssigningCategoryStyleEventHandler(OnAssigningCategoryStyle);
                }
            }
            remove
            {
                AssigningCategoryStyleEventHandler a = this._assigningCategoryStyle;
                this._assigningCategoryStyle -= value;
                // The engine subscription is dropped when the last wrapper subscriber is removed,
                // so the engine stops raising the event to this series.
                if (this._assigningCategoryStyle == null && a != null)
                {
                    this.Implementation.AssigningCategoryStyle -= new Infragistics.Controls.Charts.AssigningCategoryStyleEventHandler(OnAssigningCategoryStyle);
                }
            }
        }
    }
}
