using System;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;
using System.ComponentModel.Design;


namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Designer-facing wrapper over the engine's shape series; every property reads and writes the
	/// inner implementation, so this class holds no state of its own except the cached axis
	/// wrappers, their ids and the two event delegate lists.
	/// </summary>
	public abstract class ShapeSeriesBase : Series
	{
		/// <summary>
		/// The name of the ShapeFilterResolution property.
		/// </summary>
		public const string ShapeFilterResolutionPropertyName = "ShapeFilterResolution";

		/// <summary>
		/// The name of the ShapeMemberPath property.
		/// </summary>
		public const string ShapeMemberPathPropertyName = "ShapeMemberPath";

		/// <summary>
		/// Public subscriber lists; the engine event is only hooked while at least one subscriber
		/// exists, so an idle series adds no forwarding cost.
		/// </summary>
		private AssigningShapeMarkerStyleEventHandler _assigningShapeMarkerStyle;
		private AssigningShapeStyleEventHandler _assigningShapeStyle;
		/// <summary>
		/// Cached wrapper for the engine's x axis, filled lazily from the engine's ExternalObject
		/// when first read.
		/// </summary>
		private NumericXAxis _xAxis;
		private NumericYAxis _yAxis;
		/// <summary>
		/// Axis id kept for the case where no axis object is attached yet, for example while a
		/// designer file is being loaded and the axis is resolved later by its id.
		/// </summary>
		private Guid _xAxisId = Guid.Empty;
		private Guid _yAxisId = Guid.Empty;

		internal ShapeSeriesBase(Infragistics.Controls.Charts.ShapeSeriesBase impl)
			: base(impl)
		{
		}

		#region Base Class Overrides

		#region ActualItemSearchMode

		/// <summary>
		/// Gets the actual <see cref="ShapeItemSearchMode"/> that the current series is using.
		/// </summary>
	    public ShapeItemSearchMode ActualItemSearchMode
		{
			get { return (ShapeItemSearchMode)this.Implementation.ActualItemSearchMode; }
		}

		#endregion //ActualItemSearchMode

		#endregion //Base Class Overrides	

		/// <summary>
		/// Narrows the base implementation to the shape series type; the cast is valid because the
		/// only constructor accepts that type.
		/// </summary>
		internal new Infragistics.Controls.Charts.ShapeSeriesBase Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.ShapeSeriesBase)this._implementation;
			}
		}
    
		#region Properties

		#region Public Properties

		#region IsCustomShapeMarkerStyleAllowed

		/// <summary>
		/// Returns or sets a value indicating whether the custom ShapeMarkerStyle specified by the user is used on the marker.
		/// </summary>
		[LocalizedCategory("LC_Misc")]
		[LocalizedDescription("LD_ShapeSeriesBase_P_IsCustomShapeMarkerStyleAllowed")]
		public bool IsCustomShapeMarkerStyleAllowed
		{
			get
			{
				return this.Implementation.IsCustomShapeMarkerStyleAllowed;
			}
			set
			{
					this.Implementation.IsCustomShapeMarkerStyleAllowed = value;
			}
		}

		/// <summary>
		/// Returns a boolean indicating whether to serialize the IsCustomShapeMarkerStyleAllowed.
		/// </summary>
		/// <returns>True if the property has been set; otherwise false.</returns>
		protected bool ShouldSerializeIsCustomShapeMarkerStyleAllowed()
		{
			// The default is false, so serialization is needed exactly when the flag is true.
			return this.IsCustomShapeMarkerStyleAllowed;
		}

		/// <summary>
		/// Resets the IsCustomShapeMarkerStyleAllowed by setting it to false.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsCustomShapeMarkerStyleAllowed()
		{
			this.IsCustomShapeMarkerStyleAllowed = false;
		}

		#endregion//IsCustomShapeMarkerStyleAllowed

		#region IsCustomShapeStyleAllowed

		/// <summary>
		/// Gets or sets a value that determines whether to use a custom ShapeStyle assigned in the current instance instead of ShapeStyleResolver.
		/// </summary>
		[LocalizedCategory("LC_Misc")]
		[LocalizedDescription("LD_ShapeSeriesBase_P_IsCustomShapeStyleAllowed")]
		public bool IsCustomShapeStyleAllowed
		{
			get
			{
				return this.Implementation.IsCustomShapeStyleAllowed;
			}
			set
			{
					this.Implementation.IsCustomShapeStyleAllowed = value;
			}
		}

		/// <summary>
		/// Returns a boolean indicating whether to serialize the IsCustomShapeStyleAllowed.
		/// </summary>
		/// <returns>True if the property has been set; otherwise false.</returns>
		protected bool ShouldSerializeIsCustomShapeStyleAllowed()
		{
			return this.IsCustomShapeStyleAllowed;
		}

		/// <summary>
		/// Resets the IsCustomShapeStyleAllowed by setting it to false.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsCustomShapeStyleAllowed()
		{
			this.IsCustomShapeStyleAllowed = false;
		}

		#endregion //IsCustomShapeStyleAllowed

		#region ItemSearchMode

		/// <summary>
		/// Gets or sets the search mode used to find items in the shape data source
		/// corresponding to a specified minimum and maximum index.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ShapeSeriesBase_P_ItemSearchMode")]
		public ShapeItemSearchMode ItemSearchMode
		{
			get
			{
				return (ShapeItemSearchMode)this.Implementation.ItemSearchMode;
			}
			set
			{
					this.Implementation.ItemSearchMode = (Infragistics.Controls.Charts.ShapeItemSearchMode)value;
			}
		}

		/// <summary>
		/// Returns a boolean indicating whether to serialize the ItemSearchMode.
		/// </summary>
		/// <returns>True if the property has been set; otherwise false.</returns>
		protected bool ShouldSerializeItemSearchMode()
		{
			// Auto is the default that Reset restores, so only a different mode is written out.
			return this.ItemSearchMode != ShapeItemSearchMode.Auto;
		}

		/// <summary>
		/// Resets the ItemSearchMode by setting it to <see cref="ShapeItemSearchMode.Auto"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetItemSearchMode()
		{
			this.ItemSearchMode = ShapeItemSearchMode.Auto;
		}

		#endregion //ItemSearchMode

		#region ItemSearchPointsThreshold


		/// <summary>
		/// Gets or sets a value specifying the number of data points used by the item search when <see cref="ItemSearchMode"/> is set to <see cref="ShapeItemSearchMode.Auto"/>.
		/// </summary>
		/// <value>An integer value specifiying the number of data points used by the item search when <see cref="ItemSearchMode"/> is set to <see cref="ShapeItemSearchMode.Auto"/>.</value>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ShapeSeriesBase_P_ItemSearchPointsThreshold")]
		public int ItemSearchPointsThreshold
		{
			get
			{
				return this.Implementation.ItemSearchPointsThreshold;
			}
			set
			{
				this.Implementation.ItemSearchPointsThreshold = value;
			}
		}

		/// <summary>
		/// Returns a boolean indicating whether to serialize the ItemSearchPointsThreshold.
		/// </summary>
		/// <returns>True if the property has been set; otherwise false.</returns>
		protected bool ShouldSerializeItemSearchPointsThreshold()
		{
			// 10000 must stay in step with ResetItemSearchPointsThreshold, or a reset value would
			// still be serialized.
			return this.ItemSearchPointsThreshold != 10000;
		}

		/// <summary>
		/// Resets the ItemSearchPointsThreshold by setting it to 10000.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetItemSearchPointsThreshold()
		{
			this.ItemSearchPointsThreshold = 10000;
		}

		#endregion//ItemSearchPointsThreshold

		#region ItemSearchThreshold


		/// <summary>
		/// Gets or sets the threshold limit of data point after which it starts searching cached shape items for ones nearest to given point.
		/// </summary>
		/// <value>An integer value specifying the threshold limit of data point after which it starts searching cached shape items for ones nearest to given point.
		/// </value>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ShapeSeriesBase_P_ItemSearchThreshold")]
		public int ItemSearchThreshold
		{
			get
			{
				return this.Implementation.ItemSearchThreshold;
			}
			set
			{
				this.Implementation.ItemSearchThreshold = value;
			}
		}

		/// <summary>
		/// Returns a boolean indicating whether to serialize the ItemSearchThreshold.
		/// </summary>
		/// <returns>True if the property has been set; otherwise false.</returns>
		protected bool ShouldSerializeItemSearchThreshold()
		{
			// 10000 must stay in step with ResetItemSearchThreshold so a reset value is not
			// written out.
			return this.ItemSearchThreshold != 10000;
		}

		/// <summary>
		/// Resets the ItemSearchThreshold by setting it to 10000.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetItemSearchThreshold()
		{
			this.ItemSearchThreshold = 10000;
		}

		#endregion //ItemSearchThreshold

		#region ShapeFilterResolution


		/// <summary>
		/// Gets or sets a value specifying the interval of coordinates along a specific axis until new
		/// consecutive set of coordinates are added to the resulting coordinate list.
		/// </summary>
		/// <value>
		/// A number specifying the interval of coordinates along a specific axis until new
		/// consecutive set of coordinates are added to the resulting coordinate list.
		/// </value>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ShapeSeriesBase_P_ShapeFilterResolution")]
		public double ShapeFilterResolution
		{
			get
			{
				return this.Implementation.ShapeFilterResolution;
			}
			set
			{
				this.Implementation.ShapeFilterResolution = value;
			}
		}

		/// <summary>
		/// Returns a boolean indicating whether to serialize the ShapeFilterResolution.
		/// </summary>
		/// <returns>True if the property has been set; otherwise false.</returns>
		protected bool ShouldSerializeShapeFilterResolution()
		{
			// Compared with Equals against 0, so any nonzero value, including NaN, counts as
			// changed.
			return !this.ShapeFilterResolution.Equals(0d);
		}

		/// <summary>
		/// Resets the ShapeFilterResolution by setting it to 0.00.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetShapeFilterResolution()
		{
			this.ShapeFilterResolution = 0d;
		}

		#endregion//ShapeFilterResolution

		#region ShapeMemberPath

		/// <summary>
		/// Gets/sets a collection of one or more specified paths to each geometry in the shape source.
		/// </summary>
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_ShapeSeriesBase_P_ShapeMemberPath")]
		public string ShapeMemberPath
		{
			get
			{
				return this.Implementation.ShapeMemberPath;
			}
			set
			{
				this.Implementation.ShapeMemberPath = value;
			}
		}

		/// <summary>
		/// Returns a boolean indicating whether to serialize the ShapeMemberPath.
		/// </summary>
		/// <returns>True if the property has been set; otherwise false.</returns>
		protected bool ShouldSerializeShapeMemberPath()
		{
			// Null is the reset value; an empty string is not null and is therefore still
			// serialized.
			return this.ShapeMemberPath != null;
		}

		/// <summary>
		/// Resets the ShapeMemberPath by setting it to null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetShapeMemberPath()
		{
			this.ShapeMemberPath = null;
		}

		#endregion //ShapeMemberPath

		#region Methods

		#region Public Methods

		/// <summary>
		/// Returns an array of all the shape items in this series.
		/// </summary>
		/// <param name="startIndex">Start index of item to return.</param>
		/// <param name="endIndex">End index of item to return.</param>
		/// <returns>
		/// Returns an array of shape items.
		/// </returns>
		public object[] GetShapeItems(int startIndex, int endIndex)
		{
			// The index range is passed unchanged to the engine, which decides how out-of-range
			// indices are handled.
			return this.Implementation.GetShapeItems(startIndex, endIndex);
		}
		#endregion //Public Methods
		#endregion // Methods
		#endregion //Public Properties

		#endregion //Properties

		#region Base class overrides

		#region Reset

		/// <summary>
		/// Resets all properties to defaults.
		/// </summary>
		public override void Reset()
		{
			// Each property is reset through its own setter, so the engine receives every default
			// value.
			this.ResetIsCustomShapeMarkerStyleAllowed();
			this.ResetIsCustomShapeStyleAllowed();
			this.ResetItemSearchMode();
			this.ResetItemSearchPointsThreshold();
			this.ResetItemSearchThreshold();
			this.ResetShapeFilterResolution();
			this.ResetShapeMemberPath();

			// Axes are detached before their ids are cleared, because the id getters return the
			// attached axis's id while one is present.
			this.ResetInternal();

			// The base reset runs last, after this class's own properties are back at their
			// defaults.
			base.Reset();
		}

		private void ResetInternal()
		{
			// Setting the axis to null also clears the stored id, so the id resets that follow act
			// on empty fields.
			this.ResetXAxis();
			this.ResetYAxis();

			this.ResetXAxisId();
			this.ResetYAxisId();
		}
		#endregion // Reset

		#endregion

		#region Events

		#region AssigningShapeMarkerStyle

		/// <summary>
		/// Adapter between the engine event and the public one: the engine arguments are swapped
		/// for their public wrapper before subscribers see them.
		/// </summary>
		private void OnAssigningShapeMarkerStyle(object sender, Infragistics.Controls.Charts.AssigningShapeMarkerStyleEventArgs args)
		{
			// translate all internal classes to the ones that are exposed
			// to the user...
			this.OnAssigningShapeMarkerStyle((AssigningShapeMarkerStyleEventArgs)WidgetUtilities.ToExternalObject(args));
		}

		/// <summary>
		/// Raises the AssigningShapeMarkerStyle event.
		/// </summary>
		/// <param name="e">The parameters for the event being raised.</param>
		protected virtual void OnAssigningShapeMarkerStyle(AssigningShapeMarkerStyleEventArgs e)
		{
			// Call the event handler
			AssigningShapeMarkerStyleEventHandler h = this._assigningShapeMarkerStyle;
			// The delegate is copied first so a handler removed on another thread between the
			// check and the call cannot cause a null call.
			if (null != h) h(this, e);
		}

		/// <summary>
		/// Event raised before a collection of ShapeMarkerStyles assigned to shape markers is applied to the chart.
		/// </summary>
		[LocalizedDescription("LD_ShapeSeriesBase_E_AssigningShapeMarkerStyle")]
		public event AssigningShapeMarkerStyleEventHandler AssigningShapeMarkerStyle
		{
			add
			{
				AssigningShapeMarkerStyleEventHandler oldHandler = this._assigningShapeMarkerStyle;
				this._assigningShapeMarkerStyle += value;
				// The engine event is hooked only on the change from no subscribers to one, so the
				// forwarder is never attached twice.
				if (null != this._assigningShapeMarkerStyle && null == oldHandler)
				{
					this.Implementation.AssigningShapeMarkerStyle += new Infragistics.Controls.Charts.AssigningShapeMarkerStyleEventHandler(OnAssigningShapeMarkerStyle);
				}
			}
			remove
			{
				AssigningShapeMarkerStyleEventHandler oldHandler = this._assigningShapeMarkerStyle;
				this._assigningShapeMarkerStyle -= value;
				// The engine event is unhooked only when the last subscriber leaves; removing a
				// handler that was never added leaves the engine untouched.
				if (null == this._assigningShapeMarkerStyle && null != oldHandler)
				{
					// A new delegate over the same instance method compares equal to the one added
					// earlier, so this removes it.
					this.Implementation.AssigningShapeMarkerStyle -= new Infragistics.Controls.Charts.AssigningShapeMarkerStyleEventHandler(OnAssigningShapeMarkerStyle);
				}
			}
		}
		#endregion //AssigningShapeMarkerStyle


		#region AssigningShapeStyle

		/// <summary>
		/// Same adapter as for marker styles: the engine arguments are wrapped before the public
		/// handlers run.
		/// </summary>
		private void OnAssigningShapeStyle(object sender, Infragistics.Controls.Charts.AssigningShapeStyleEventArgs args)
		{
			// translate all internal classes to the ones that are exposed
			// to the user...
			this.OnAssigningShapeStyle((AssigningShapeStyleEventArgs)WidgetUtilities.ToExternalObject(args));
		}

		/// <summary>
		/// Raises the AssigningShapeStyle event.
		/// </summary>
		/// <param name="e">The parameters for the event being raised.</param>
		protected virtual void OnAssigningShapeStyle(AssigningShapeStyleEventArgs e)
		{
			// Call the event handler
			AssigningShapeStyleEventHandler h = this._assigningShapeStyle;
			if (null != h) h(this, e);
		}

		/// <summary>
		/// Event raised before ShapeStyle instance assigned to the chart.
		/// </summary>
		[LocalizedDescription("LD_ShapeSeriesBase_E_AssigningShapeStyle")]
		public event AssigningShapeStyleEventHandler AssigningShapeStyle
		{
			add
			{
				AssigningShapeStyleEventHandler oldHandler = this._assigningShapeStyle;
				this._assigningShapeStyle += value;
				// The engine event is hooked only on the first subscriber.
				if (null != this._assigningShapeStyle && null == oldHandler)
				{
					this.Implementation.AssigningShapeStyle += new Infragistics.Controls.Charts.AssigningShapeStyleEventHandler(OnAssigningShapeStyle);
				}
			}
			remove
			{
				AssigningShapeStyleEventHandler oldHandler = this._assigningShapeStyle;
				this._assigningShapeStyle -= value;
				// The engine event is unhooked only after the last subscriber is removed.
				if (null == this._assigningShapeStyle && null != oldHandler)
				{
					this.Implementation.AssigningShapeStyle -= new Infragistics.Controls.Charts.AssigningShapeStyleEventHandler(OnAssigningShapeStyle);
				}
			}
		}
		#endregion // AssigningShapeStyle
		#endregion //Events

		#region XAxis

		/// <summary>
		/// Gets or sets the NumericXAxis instance that the series will use to
		/// measure values along the horizontal axis.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("LD_ShapeSeriesBase_P_XAxis")]
		[LocalizedCategory("LC_Behavior")]
		public NumericXAxis XAxis
		{
			get
			{
				// When the axis was assigned on the engine side, the public wrapper is found
				// through the engine axis's ExternalObject; the result is null if that object is
				// not a NumericXAxis.
				if (this._xAxis == null && this.Implementation.XAxis != null)
				{
					this._xAxis = this.Implementation.XAxis.ExternalObject as NumericXAxis;
				}
				return this._xAxis;
			}
			set
			{
				// The cache is updated first so the getter returns the same instance that was just
				// set.
				this._xAxis = value;
				if (this._xAxis == null)
				{
					this.Implementation.XAxis = null;
					// Clearing the axis also clears a pending id, so a cleared axis is not
					// restored from a stale id on the next load.
					this._xAxisId = Guid.Empty;
				}
				else
				{
					this.Implementation.XAxis = this._xAxis.Implementation;
				}
			}
		}

		/// <summary>
		/// Returns a boolean indicating whether to serialize the XAxis.
		/// </summary>
		/// <returns>True if the feature has been enabled; otherwise false.</returns>
		protected bool ShouldSerializeXAxis()
		{
			return this.XAxis != null;
		}

		/// <summary>
		/// Resets the XAxis by setting it to null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetXAxis()
		{
			this.XAxis = null;
		}
		#endregion //XAxis

		#region YAxis

		/// <summary>
		/// Gets or sets the NumericYAxis instance that the series will use to
		/// measure values along the vertical axis.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("LD_ShapeSeriesBase_P_YAxis")]
		[LocalizedCategory("LC_Behavior")]
		public NumericYAxis YAxis
		{
			get
			{
				// Lazily recovers the public wrapper from the engine's y axis; the result is null
				// if the external object is not a NumericYAxis.
				if (this._yAxis == null && this.Implementation.YAxis != null)
				{
					this._yAxis = this.Implementation.YAxis.ExternalObject as NumericYAxis;
				}
				return this._yAxis;
			}
			set
			{
				this._yAxis = value;
				if (this._yAxis == null)
				{
					this.Implementation.YAxis = null;
					// Clearing the y axis also drops its stored id.
					this._yAxisId = Guid.Empty;
				}
				else
				{
					this.Implementation.YAxis = this._yAxis.Implementation;
				}
			}
		}

		/// <summary>
		/// Returns a boolean indicating whether to serialize the YAxis.
		/// </summary>
		/// <returns>True if the feature has been enabled; otherwise false.</returns>
		protected bool ShouldSerializeYAxis()
		{
			return this.YAxis != null;
		}

		/// <summary>
		/// Resets the YAxis by setting it to null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetYAxis()
		{
			this.YAxis = null;
		}

		#endregion //YAxis

		#region XAxisId




		/// <summary>
		/// The ID that corresponds to the NumericXAxis instance that the series will use to
		/// measure values along the horizontal axis.
		/// 
		/// If the XAxis property is set, then this value will have no effect.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Guid XAxisId
		{
			// An attached axis takes precedence, so the value written to the designer file is the
			// live axis's own id.
			get
			{
				if (this.XAxis != null)
				{
					return this.XAxis.Id;
				}
				else
				{
					return this._xAxisId;
				}
			}
			// Stores the value only; while an axis is attached the getter ignores it and returns
			// that axis's id.
			set
			{
				this._xAxisId = value;
			}
		}

		/// <summary>
		/// Returns a boolean indicating whether to serialize the XAxisId.
		/// </summary>
		/// <returns>True if the feature has been enabled; otherwise false.</returns>
		protected internal bool ShouldSerializeXAxisId()
		{
			// Guid.Empty means no axis, so the id is written only when one is attached or pending.
			return !Equals(this.XAxisId, Guid.Empty);
		}

		/// <summary>
		/// Resets the XAxisId by setting it to empty.
		/// </summary>
		protected internal void ResetXAxisId()
		{
			// Clears only the stored id; while an x axis is still attached, XAxisId keeps
			// returning that axis's id.
			this.XAxisId = Guid.Empty;
		}

		#endregion//XAxisId

		#region YAxisId




		/// <summary>
		/// The ID that corresponds to the NumericYAxis instance that the series will use to
		/// measure values along the vertical axis.
		/// 
		/// If the YAxis property is set, then this value will have no effect.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Guid YAxisId
		{
			// An attached y axis overrides any stored id.
			get
			{
				if (this.YAxis != null)
				{
					return this.YAxis.Id;
				}
				else
				{
					return this._yAxisId;
				}
			}
			set
			{
				this._yAxisId = value;
			}
		}

		/// <summary>
		/// Returns a boolean indicating whether to serialize the YAxisId.
		/// </summary>
		/// <returns>True if the feature has been enabled; otherwise false.</returns>
		protected internal bool ShouldSerializeYAxisId()
		{
			// Guid.Empty means no y axis is attached or pending.
			return !Equals(this.YAxisId, Guid.Empty);
		}

		/// <summary>
		/// Resets the YAxisId by setting it to empty.
		/// </summary>
		protected internal void ResetYAxisId()
		{
			// Clears only the stored id; while a y axis is attached, YAxisId still reports that
			// axis's id.
			this.YAxisId = Guid.Empty;
		}
		#endregion // YAxisId
	}
}
