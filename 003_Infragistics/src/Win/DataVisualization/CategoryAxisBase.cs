using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using IG = System.Windows;
using IG_ = Infragistics.Controls.Charts;
using IG_U = Infragistics.Controls;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Graphics;
using DV = Infragistics.Win.DataVisualization;
using Infragistics.Portable.Graphics.Media;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;

namespace Infragistics.Win.DataVisualization
{
    #region CategoryAxisBase

    /// <summary>
    /// Represents common behaviors for axes which are based on indices rather than values.
    /// </summary>
    /// <remarks>
    /// This class and most of its members are intended for advanced users. If you are a beginner, you can safely ignore this class and move on to the Axis class.
    /// </remarks>
    public abstract class CategoryAxisBase : Axis
    {
        #region Fields

        private BoundListManager boundListManager;
        private bool isDataBound;
        #endregion

        #region Properties

		internal BoundListManager BoundListManager
		{
			get
			{
				if (boundListManager == null)
				{
					// Created on first access; a DataMember read or an assignment through
					// DataSource or DataMember brings it into existence even when no binding is
					// ever made.
					boundListManager = new BoundListManager(new CategoryAxisBoundListOwner(this));
				}
				return boundListManager;
			}
		}
		/// <summary>
		/// Specifies the enumerable object used to populate the axis's itemsSource.
		/// </summary>
		[RefreshProperties(RefreshProperties.All)]
		[AttributeProvider(typeof(IListSource))]
		[LocalizedDescription("LD_CategoryAxisBase_P_DataSource")]
		[LocalizedCategory("LC_Data")]
		public object DataSource
		{
			get
			{
				// While bound through the manager, the source it holds is reported; otherwise
				// ItemsSource set directly on the implementation is returned.
				return isDataBound ? this.BoundListManager.DataSource : this.Implementation.ItemsSource;
			}
			set
			{
				this.SetDataBinding(value, this.DataMember);
			}
		}

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        /// <summary>
        /// Returns a value indicating whether the data source should be serialized.
        /// </summary>
        /// <returns>True if the <see cref="CategoryAxisBase.DataSource"/> property should be saved; otherwise, false</returns>
        /// <remarks>This method is called by the designer to determine whether the property should be serialized in InitializeComponent.  It should only be used by the designer, and should not be used by applications.</remarks>
        public bool ShouldSerializeDataSource()
        {
            // Checks the field rather than the property so asking about serialization does not
            // create a manager as a side effect.
            return boundListManager != null && this.BoundListManager.ShouldSerializeDataSource();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        /// <summary>
        /// Resets to the <see cref="CategoryAxisBase.DataSource"/> to the default value.
        /// </summary>
        public void ResetDataSource()
        {
            if (this.isDataBound)
                this.BoundListManager.ResetDataSource();
            // ItemsSource is cleared in both cases, so a directly assigned enumerable is dropped
            // as well as a manager binding.
            this.Implementation.ItemsSource = null;
        }
		/// <summary>
		/// Specifies the name of the List or the navigation path to a List. Used with the <see cref="DataSource"/> property,
		/// this dictates the data used to populate the axis's items.
		/// </summary>
		[System.ComponentModel.Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[RefreshProperties(RefreshProperties.All)]
		[LocalizedDescription("LD_CategoryAxisBase_P_DataMember")]
		[LocalizedCategory("LC_Data")]
		public string DataMember
		{
			get
			{
				return this.BoundListManager.DataMember;
			}
			set
			{
				this.SetDataBinding(this.DataSource, value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		/// <summary>
		/// Returns a value indicating whether the data member should be serialized.
		/// </summary>
		/// <returns>True if the <see cref="CategoryAxisBase.DataMember"/> property should be saved; otherwise, false</returns>
		/// <remarks>This method is called by the designer to determine whether the property should be serialized in InitializeComponent.  It should only be used by the designer, and should not be used by applications.</remarks>
		public bool ShouldSerializeDataMember()
		{
			// Checks the field for the same reason as ShouldSerializeDataSource: the property
			// getter would create a manager.
			return boundListManager != null && this.BoundListManager.ShouldSerializeDataMember();
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		/// <summary>
		/// Resets to the <see cref="CategoryAxisBase.DataMember"/> to the default value.
		/// </summary>
		public void ResetDataMember()
		{
			if (this.isDataBound)
				this.BoundListManager.ResetDataMember();
		}

        #endregion // Properties

        #region Methods

		internal override void OnEndInit()
		{
			base.OnEndInit();
			// Binding is applied again with forceUpdate once initialization ends, so values set
			// during designer initialization take effect.
			if (this.isDataBound)
				this.SetDataBindingHelper(this.DataSource, this.DataMember, true);
		}
		/// <summary>
		/// Establishes a databinding relationship between to the axis. Properties of the categoryAxis such as the axis's label will be
		/// bound to designated items and item properties of the data source.
		/// </summary>
		/// <param name="dataSource">The data source to bind to.</param>
		/// <param name="dataMember">The name of the list or navigation path within the data source.</param>
		/// <exception cref="System.ArgumentException">If the value of <paramref name="dataMember"/> is not the name of a property of the specified <paramref name="dataSource"/>.</exception>
		/// <exception cref="ArgumentException">If the specified <paramref name="dataSource"/> is not bindable.</exception>
		public void SetDataBinding(object dataSource, string dataMember)
		{
			this.SetDataBindingHelper(dataSource, dataMember, false);
		}

		private void SetDataBindingHelper(object dataSource, string dataMember, bool forceUpdate)
		{
			// A binding list, a list source or any non-empty DataMember goes through the manager;
			// a plain enumerable with no member becomes ItemsSource directly.
			bool isDataBound = dataSource is IBindingList || dataSource is IListSource || !string.IsNullOrEmpty(dataMember);
			if (isDataBound)
			{
				this.isDataBound = true;
				this.BoundListManager.SetDataBindingHelper(dataSource, dataMember, forceUpdate);
			}
			else
			{
				// Null is accepted and clears the items; any non-null value that is not enumerable
				// throws ArgumentException.
				if (dataSource != null && !(dataSource is IEnumerable))
					throw new System.ArgumentException(SR.GetString("SetDatabinding_ArgumentException"));
				// On leaving manager binding, the manager is disposed and its field cleared so the
				// next access builds a new one and serialization checks report nothing.
				if (this.isDataBound)
				{
					this.BoundListManager.Dispose();
					this.boundListManager = null;
				}
				this.isDataBound = false;
				this.Implementation.ItemsSource = (IEnumerable)dataSource;
			}
		}

        /// <summary>
        /// Handles the Implementation's PropertyUpdated event.
        /// </summary>
        private void Implementation_PropertyUpdated(object sender, IG_.PropertyUpdatedEventArgs e)
        {
            // When the axis is attached to a different series viewer, a manager binding is applied
            // again with forceUpdate; directly assigned ItemsSource is left as is.
            if (e.PropertyName == "SeriesViewer" && this.isDataBound)
            {
                this.SetDataBindingHelper(this.DataSource, this.DataMember, true);
            }
        }
        #endregion // Methods

		#region Internal Constructor

		internal CategoryAxisBase(IG_.CategoryAxisBase impl)
            : base(impl)
		{
            // Subscribes to the implementation's property updates so re-binding on a SeriesViewer
            // change works from construction onward.
            this.OnCreateImplementation();
		}

		#endregion

        #region Gap

        /// <summary>
        /// Specifies gap between categories, in pixels.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CategoryAxisBase_P_Gap")]
        public double Gap
        {
            get
            {
                return this.Implementation.Gap;
            }
            set
            {
                this.Implementation.Gap = value;
            }
        }

        /// <summary>
        /// Returns a value that indicates whether the <see cref="CategoryAxisBase.Gap"/> property should be persisted.
        /// </summary>
        /// <returns>true if not equal to the default value.</returns>
        protected bool ShouldSerializeGap()
        {
            // 0.20 is the default here and in ResetGap; both must change together or the designer
            // will persist or drop the wrong values.
            return this.Gap != 0.20;
        }

        /// <summary>
        /// Resets the Gap property to default.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetGap()
        {
            this.Gap = 0.20;
        }
        #endregion

        #region Implementation

        /// <summary>
        /// Hides the base Implementation with a typed view of the same field; the cast holds
        /// because the constructor passes an IG_.CategoryAxisBase to the base.
        /// </summary>
        internal new IG_.CategoryAxisBase Implementation { get { return (IG_.CategoryAxisBase)this._implementation; } }

        #endregion

        #region ItemsCount

        /// <summary>
        /// Returns the number of items in the axis.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ItemsCount
        {
            get
            {
                return Implementation.ItemsCount;
            }
        }

        #endregion

        #region MaximumGap

        /// <summary>
        /// Specifies maximum relative gap between categories. 1 - is 100% of category value.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CategoryAxisBase_P_MaximumGap")]
        public double MaximumGap
        {
            get
            {
                return this.Implementation.MaximumGap;
            }
            set
            {
                this.Implementation.MaximumGap = value;
            }
        }

        /// <summary>
        /// Returns a value that indicates whether the <see cref="CategoryAxisBase.MaximumGap"/> property should be persisted.
        /// </summary>
        /// <returns>true if not equal to the default value.</returns>
        protected bool ShouldSerializeMaximumGap()
        {
            // Default 1.0 is shared with ResetMaximumGap; keep the two values equal.
            return this.MaximumGap != 1.0;
        }

        /// <summary>
        /// Resets the MaximumGap property to default.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMaximumGap()
        {
            this.MaximumGap = 1.0;
        }
        #endregion

        #region MinimumGapSize

        /// <summary>
        /// Specifies minimum gap size of all categories in pixels.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CategoryAxisBase_P_MinimumGapSize")]
        public double MinimumGapSize
        {
            get
            {
                return this.Implementation.MinimumGapSize;
            }
            set
            {
                this.Implementation.MinimumGapSize = value;
            }
        }

        /// <summary>
        /// Returns a value that indicates whether the <see cref="CategoryAxisBase.MinimumGapSize"/> property should be persisted.
        /// </summary>
        /// <returns>true if not equal to the default value.</returns>
        protected bool ShouldSerializeMinimumGapSize()
        {
            // Default 0 is shared with ResetMinimumGapSize; keep the two values equal.
            return this.MinimumGapSize != 0;
        }

        /// <summary>
        /// Resets the MinimumGapSize property to default.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMinimumGapSize()
        {
            this.MinimumGapSize = 0;
        }
        #endregion

        #region Overlap

        /// <summary>
        /// Specifies amount of overlapping categories in pixels.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CategoryAxisBase_P_Overlap")]
        public double Overlap
        {
            get
            {
                return this.Implementation.Overlap;
            }
            set
            {
                this.Implementation.Overlap = value;
            }
        }

        /// <summary>
        /// Returns a value that indicates whether the <see cref="CategoryAxisBase.Overlap"/> property should be persisted.
        /// </summary>
        /// <returns>true if not equal to the default value.</returns>
        protected bool ShouldSerializeOverlap()
        {
            // Default 0 is shared with ResetOverlap; keep the two values equal.
            return this.Overlap != 0;
        }

        /// <summary>
        /// Resets the Overlap property to default.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOverlap()
        {
            this.Overlap = 0;
        }
        #endregion

        #region UseClusteringMode

        /// <summary>
        /// Specifies whether a clustering mode shoud be applied if multiple series are present.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CategoryAxisBase_P_UseClusteringMode")]
        public bool UseClusteringMode
        {
            get
            {
                return this.Implementation.UseClusteringMode;
            }
            set
            {
                this.Implementation.UseClusteringMode = value;
            }
        }

        /// <summary>
        /// Returns a value that indicates whether the <see cref="CategoryAxisBase.UseClusteringMode"/> property should be persisted.
        /// </summary>
        /// <returns>true if not equal to the default value.</returns>
        protected bool ShouldSerializeUseClusteringMode()
        {
            // Default false is shared with ResetUseClusteringMode; keep the two values equal.
            return this.UseClusteringMode != false;
        }

        /// <summary>
        /// Resets the UseClusteringMode property to default.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetUseClusteringMode()
        {
            this.UseClusteringMode = false;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Gets the bounding box for the category that corresponds to specific logical point in the stacked panel.
        /// </summary>
        /// <param name="point">The designated position in the panel's logical space.</param>
        /// <param name="useInterpolation">Specifies whether to use gap-spot interpolation, or no interpolation.</param>
        /// <param name="singularWidth">The overridden width to use instead of the calculated extent. Used only when interpolated.</param>
        /// <returns>The bounding box of the category, if one was found.</returns>
        public Rectangle GetCategoryBoundingBox(Point point, bool useInterpolation, double singularWidth)
        {
            return DVAPIConverters.ConvertRect(this.Implementation.GetCategoryBoundingBox(DVAPIConverters.ConvertPoint(point), useInterpolation, (double)singularWidth));
        }

        /// <summary>
        /// Gets the bounding box for the category that corresponds to specific logical point in the stacked panel.
        /// </summary>
        /// <param name="point">The designated position in the panel's logical space.</param>
        /// <param name="useInterpolation">Specifies whether to use gap-spot interpolation, or no interpolation.</param>
        /// <param name="singularWidth">The overridden width to use instead of the calculated extent. Used only when interpolated.</param>
        /// <param name="isVertical">Whether the bounds returned should be rotated to match the stacking panel's axis.</param>
        /// <returns>The bounding box of the category, if one was found.</returns>
        public Rectangle GetCategoryBoundingBoxHelper(Point point, bool useInterpolation, double singularWidth, bool isVertical)
        {
            return DVAPIConverters.ConvertRect(this.Implementation.GetCategoryBoundingBoxHelper(DVAPIConverters.ConvertPoint(point), useInterpolation, (double)singularWidth, isVertical));
        }

        /// <summary>
        /// Notifies the view that the collection specified has been modified in accordance to the action requested.
        /// </summary>
        /// <param name="e">A NotifyCollectionChanged event argument instance which specifies the type of action that occurred on the collection, as well as other specifics.</param>
        public void HandleCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            this.Implementation.HandleCollectionChanged(e);
        }

        /// <summary>
        /// Called when all items are cleared from the associated collection.
        /// </summary>
        public void NotifyClearItems()
        {
            this.Implementation.NotifyClearItems();
        }

        /// <summary>
        /// Called when an item has been inserted into the view.
        /// </summary>
        /// <param name="index">The position the item has been inserted to.</param>
        /// <param name="newItem">The item that has been inserted.</param>
        public void NotifyInsertItem(int index, object newItem)
        {
            this.Implementation.NotifyInsertItem(index, newItem);
        }

        /// <summary>
        /// Called when an item has been removed from the view.
        /// </summary>
        /// <param name="index">The position the item has been removed from.</param>
        /// <param name="oldItem">The item that has been removed.</param>
        public void NotifyRemoveItem(int index, object oldItem)
        {
            this.Implementation.NotifyRemoveItem(index, oldItem);
        }

        /// <summary>
        /// Called when an item has been altered.
        /// </summary>
        /// <param name="index">The position the item is at.</param>
        /// <param name="oldItem">The previous value of the item.</param>
        /// <param name="newItem">The new value of the item.</param>
        public void NotifySetItem(int index, object oldItem, object newItem)
        {
            this.Implementation.NotifySetItem(index, oldItem, newItem);
        }

        #endregion


        private void OnCreateImplementation()
        {
            this.Implementation.PropertyUpdated += Implementation_PropertyUpdated;
        }

        #region Reset
        
        /// <summary>
        /// Resets the object to initial conditions.
        /// </summary>
        public override void Reset()
        {
			this.ResetGap();
			this.ResetMaximumGap();
			this.ResetMinimumGapSize();
			this.ResetOverlap();
			this.ResetUseClusteringMode();
			// Restores layout defaults, then drops any binding with a null source, which disposes
			// a manager and clears ItemsSource, before the base class resets its own state.
			this.ResetInternal(); base.Reset();
		}

		private void ResetInternal()
		{
			// Null source and member take the unbound branch, so no exception is thrown and
			// ItemsSource is set to null.
			this.SetDataBindingHelper(null, null, false);
		}

        #endregion

        #region UnscaleValue

        /// <summary>
        /// Returns the actual value associated with a scaled value.
        /// </summary>
        /// <param name="unscaledValue">A scaled value.</param>
        /// <returns>The actual or value associated with the scaled value.</returns>
        public double UnscaleValue(double unscaledValue)
        {
            return this.Implementation.UnscaleValue(unscaledValue);
        }
        #endregion
    }
    #endregion // CategoryAxisBase
}
