using System;
using System.ComponentModel;
using Infragistics.Win.DataVisualization.Design;
using System.Windows.Forms;
using System.Drawing.Design;
using Point = System.Drawing.Point;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A base object to be inherited by individual <see cref="FinancialSeries"/> objects.
	/// </summary>
	public abstract partial class FinancialSeries : Series
	{
		private CategoryAxisBase _xAxis;
		private NumericYAxis _yAxis;
		private Brush _negativeBrush;


		private Guid _xAxisId = Guid.Empty;
		private Guid _yAxisId = Guid.Empty;


		#region Constructor

		internal FinancialSeries(Infragistics.Controls.Charts.FinancialSeries impl)
			: base(impl)
		{
			
		}

		#endregion //Constructor

		#region Methods

		#region Index

		#region GetCategoryItems

		/// <summary>
		/// Gets a subset of items available to be displayed within this series based on orderd start and end indices.
		/// </summary>
		/// <remarks>
		/// Calling this method will result in the series obtaining its category/data points given the specified range.
		/// For performance benefits, it is recommended to ensure that the XAxis is range (scrolled and or zoomed), 
		/// and that the DataSource has categories including this range prior to calling this method.
		/// </remarks>
		/// <param name="orderedStartIndex">The index which represents the initial category or data item index to be retrieved.</param>
		/// <param name="orderedEndIndex">The end index (exclusive) in which represents the cut off category or data item index to be retrieved.</param>
		/// <returns>An array of objects that represent the subset of items.</returns>
		[Portable.Runtime.Unowned]
		public object[] GetCategoryItems(int orderedStartIndex, int orderedEndIndex)
		{
			// orderedEndIndex is exclusive. For example, a range of 2 to 5 returns the items at 2,
			// 3 and 4.
			return this.Implementation.GetCategoryItems(orderedStartIndex, orderedEndIndex);
		}

		#endregion //GetCategoryItems

		#region GetCategoryWidth

		/// <summary>
		/// Gets the width of a category.
		/// </summary>
		/// <returns>The category width.</returns>
		public double GetCategoryWidth()
		{
			return this.Implementation.GetCategoryWidth();
		}

		#endregion // GetCategoryWidth

		#region GetOffsetValue

		/// <summary>
		/// Gets the offset for a data item.
		/// </summary>
		/// <returns>The offset value.</returns>
		public double GetOffsetValue()
		{
			return this.Implementation.GetOffsetValue();
		}

		#endregion // GetOffsetValue

		#region GetSeriesCloseValue

		/// <summary>
		/// Gets the close value for a series given a world position.
		/// </summary>
		/// <param name="world">The world position.</param>
		/// <param name="useInterpolation">Indicates if interpolation is to be used.</param>
		/// <param name="skipUnknowns">Indicates if unknown values are to be skipped.</param>
		/// <returns>The close value.</returns>
		[Portable.Runtime.Strong]
		public double GetSeriesCloseValue(Point world, bool useInterpolation, bool skipUnknowns)
		{
			// The point is converted to the implementation's point type on the way in. The result
			// is a plain double, so it needs no conversion back.
			return this.Implementation.GetSeriesCloseValue(DVAPIConverters.ConvertPoint(world), useInterpolation, skipUnknowns);
		}
		#endregion // GetSeriesCloseValue

		#region GetSeriesCloseValuePosition

		/// <summary>
		/// Gets the close value position for a series.
		/// </summary>
		/// <param name="world">The world position.</param>
		/// <param name="useInterpolation">Indicates if interpolation is to be used.</param>
		/// <param name="skipUnknowns">Indicates if unknown values are to be skipped.</param>
		/// <returns>The close value position.</returns>
		public Point GetSeriesCloseValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
		{
			// The point is converted in both directions: into the implementation's type for the
			// world position, and back to the public type for the result.
			return DVAPIConverters.ConvertPoint(this.Implementation.GetSeriesCloseValuePosition(DVAPIConverters.ConvertPoint(world), useInterpolation, skipUnknowns));
		}
		#endregion // GetSeriesCloseValuePosition

		#region GetSeriesOpenValue

		/// <summary>
		/// Gets the open value for a series given a world position.
		/// </summary>
		/// <param name="world">The world position.</param>
		/// <param name="useInterpolation">Indicates if interpolation is to be used.</param>
		/// <param name="skipUnknowns">Indicates if unknown values are to be skipped.</param>
		/// <returns>The open value.</returns>
		[Portable.Runtime.Strong]
		public double GetSeriesOpenValue(Point world, bool useInterpolation, bool skipUnknowns)
		{
			return this.Implementation.GetSeriesOpenValue(DVAPIConverters.ConvertPoint(world), useInterpolation, skipUnknowns);
		}
		#endregion // GetSeriesOpenValue

		#region GetSeriesOpenValuePosition

		/// <summary>
		/// Gets the open value position for a series given a world position.
		/// </summary>
		/// <param name="world">The world position.</param>
		/// <param name="useInterpolation">Indicates if interpolation is to be used.</param>
		/// <param name="skipUnknowns">Indicates if unknown values are to be skipped.</param>
		/// <returns>The open value position.</returns>
		public Point GetSeriesOpenValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
		{
			return DVAPIConverters.ConvertPoint(this.Implementation.GetSeriesOpenValuePosition(DVAPIConverters.ConvertPoint(world), useInterpolation, skipUnknowns));
		}
		#endregion // GetSeriesOpenValuePosition

		#region GetSeriesVolumeValue

		/// <summary>
		/// Gets the volume value for a series given a world position.
		/// </summary>
		/// <param name="world">The world position.</param>
		/// <param name="useInterpolation">Indicates if interpolation is to be used.</param>
		/// <param name="skipUnknowns">Indicates if unknown values are to be skipped.</param>
		/// <returns>The volume value.</returns>
		[Portable.Runtime.Strong]
		public double GetSeriesVolumeValue(Point world, bool useInterpolation, bool skipUnknowns)
		{
			return this.Implementation.GetSeriesVolumeValue(DVAPIConverters.ConvertPoint(world), useInterpolation, skipUnknowns);
		}
		#endregion // GetSeriesVolumeValue

		#region GetSeriesVolumeValuePosition

		/// <summary>
		/// Gets the volume value position for a series given a world position.
		/// </summary>
		/// <param name="world">The world position.</param>
		/// <param name="useInterpolation">Indicates if interpolation is to be used.</param>
		/// <param name="skipUnknowns">Indicates if unknown values are to be skipped.</param>
		/// <returns>The volume value position.</returns>
		public Point GetSeriesVolumeValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
		{
			return DVAPIConverters.ConvertPoint(this.Implementation.GetSeriesVolumeValuePosition(DVAPIConverters.ConvertPoint(world), useInterpolation, skipUnknowns));
		}
		#endregion // GetSeriesVolumeValuePosition

		#region Reset

		/// <summary>
		/// Resets the values of all the properties of the FinancialSeries object to their default values.
		/// </summary>
		public override void Reset()
		{
			// Each Reset call sets its property back to the default used by the matching
			// ShouldSerialize method: null for member paths and the brush, false for the flags,
			// and Auto for the transition mode.
			this.ResetCloseMemberPath();

			this.ResetHighMemberPath();
			this.ResetIsCustomCategoryStyleAllowed();
			this.ResetIsTransitionInEnabled();

			this.ResetLowMemberPath();

			this.ResetNegativeBrush();
			this.ResetOpenMemberPath();
			this.ResetTransitionInMode();
			this.ResetVolumeMemberPath();

			// The axes are cleared after the other properties, and clearing each axis also clears
			// its stored id. The base reset runs last.
			this.ResetInternal();

			base.Reset();
		}

		/// <summary>
		/// Setting each axis to null clears both the implementation's axis and the stored id.
		/// </summary>
		private void ResetInternal()
		{
			this.ResetXAxis();
			this.ResetYAxis();
		}

		#endregion // Reset

		#endregion //Index

		#region Events

		#region AssigningCategoryStyle

		private void OnAssigningCategoryStyle(object sender, Infragistics.Controls.Charts.AssigningCategoryStyleEventArgs args)
		{
			// Each event has two levels of handler: this private method is attached to the
			// implementation's event, and it wraps the internal event args as the public type
			// before forwarding them.
			this.OnAssigningCategoryStyle((AssigningCategoryStyleEventArgs)Portable.Runtime.WidgetUtilities.ToExternalObject(args));
		}

		/// <summary>
		///  Triggered when the style information is about to be computed for the particular data item. Use this event to modify the style information.
		/// </summary>
		/// <param name="e">The event</param>
		protected virtual void OnAssigningCategoryStyle(AssigningCategoryStyleEventArgs e)
		{
			// The delegate is copied to a local before the null check, so a handler removed on
			// another thread between the check and the call cannot cause a null invocation.
			AssigningCategoryStyleEventHandler handler = _assigningCategoryStyle;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		private AssigningCategoryStyleEventHandler _assigningCategoryStyle;

		/// <summary>
		/// Event fired when AssigningCategoryStyle
		/// </summary>
		[LocalizedDescription("LD_FinancialSeries_E_AssigningCategoryStyle")]
		public event AssigningCategoryStyleEventHandler AssigningCategoryStyle
		{
			add
			{
				// The wrapper hooks onto the implementation only when the first subscriber
				// arrives. The implementation therefore holds at most one reference back to this
				// series, however many handlers the user adds.
				var oldValue = _assigningCategoryStyle;
				// Adding null leaves the delegate unchanged. In that case nothing is hooked onto
				// the implementation.
				_assigningCategoryStyle += value;

				if (_assigningCategoryStyle != null && oldValue == null)
				{
					this.Implementation.AssigningCategoryStyle += new Infragistics.Controls.Charts.AssigningCategoryStyleEventHandler(OnAssigningCategoryStyle);
				}
			}
			remove
			{
				// The wrapper is unhooked only when the last subscriber leaves. Removing a handler
				// that was never added leaves the delegate unchanged, so the implementation hook
				// stays in place.
				var oldValue = _assigningCategoryStyle;
				_assigningCategoryStyle -= value;

				if (_assigningCategoryStyle == null && oldValue != null)
				{
					// A new delegate instance still unhooks the earlier one, because delegate
					// removal compares the target and method, not the instance.
					this.Implementation.AssigningCategoryStyle -= new Infragistics.Controls.Charts.AssigningCategoryStyleEventHandler(OnAssigningCategoryStyle);
				}
			}
		}

		#endregion // AssigningCategoryStyle

		#region Typical

		private void OnTypical(object sender, Infragistics.Controls.Charts.FinancialEventArgs e)
		{
			this.OnTypical((FinancialEventArgs)Portable.Runtime.WidgetUtilities.ToExternalObject(e));
		}

		/// <summary>
		///  Triggered when the typical value is being computed.
		/// </summary>
		/// <param name="e">The event</param>
		protected virtual void OnTypical(FinancialEventArgs e)
		{
			FinancialEventHandler handler = _typical;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		private FinancialEventHandler _typical;

		/// <summary>
		/// Event fired when Typical
		/// </summary>
		[LocalizedDescription("LD_FinancialSeries_E_Typical")]
		public event FinancialEventHandler Typical
		{
			add
			{
				// This follows the same first-subscriber rule as AssigningCategoryStyle: the
				// implementation's Typical event is hooked only on the change from no handlers to
				// some.
				var oldValue = _typical;
				_typical += value;

				if (_typical != null && oldValue == null)
				{
					this.Implementation.Typical += new Infragistics.Controls.Charts.FinancialEventHandler(OnTypical);
				}
			}
			remove
			{
				// The implementation's Typical event is unhooked only when the delegate changes
				// from non-null to null.
				var oldValue = _typical;
				_typical -= value;

				if (_typical == null && oldValue != null)
				{
					this.Implementation.Typical -= new Infragistics.Controls.Charts.FinancialEventHandler(OnTypical);
				}
			}
		}
		#endregion // Typical

		#region TypicalBasedOn
		private void OnTypicalBasedOn(object sender, Infragistics.Controls.Charts.FinancialEventArgs e)
		{
			this.OnTypicalBasedOn((FinancialEventArgs)Portable.Runtime.WidgetUtilities.ToExternalObject(e));
		}

		/// <summary>
		///  Triggered when the typical value is being computed for a particular value such as close, open, etc.
		/// </summary>
		/// <param name="e">The event</param>
		protected virtual void OnTypicalBasedOn(FinancialEventArgs e)
		{
			FinancialEventHandler handler = _typicalBasedOn;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		private FinancialEventHandler _typicalBasedOn;
		
		/// <summary>
		/// Event fired when TypicalBasedOn
		/// </summary>
		[LocalizedDescription("LD_FinancialSeries_E_TypicalBasedOn")]
		public event FinancialEventHandler TypicalBasedOn
		{
			add
			{
				// This follows the same first-subscriber rule for TypicalBasedOn. Subscribing to
				// Typical does not hook this event.
				var oldValue = _typicalBasedOn;
				_typicalBasedOn += value;

				if (_typicalBasedOn != null && oldValue == null)
				{
					this.Implementation.TypicalBasedOn += new Infragistics.Controls.Charts.FinancialEventHandler(OnTypicalBasedOn);
				}
			}
			remove
			{
				// The implementation's TypicalBasedOn event is unhooked only when the delegate
				// changes from non-null to null.
				var oldValue = _typicalBasedOn;
				_typicalBasedOn -= value;

				if (_typicalBasedOn == null && oldValue != null)
				{
					this.Implementation.TypicalBasedOn -= new Infragistics.Controls.Charts.FinancialEventHandler(OnTypicalBasedOn);
				}
			}
		}
		#endregion // TypicalBasedOn

		#endregion //Events

		#region Properties

		#region Public
		#region Behavior

		#region XAxis

		/// <summary>
		/// Gets/sets the axis to be used as the horizontal axis.
		/// </summary>
		/// <remarks>
		/// <para class="body">The axis used has to be one of the property values of the <b>Axes</b> property of the control or one in the series themselves.</para>
		/// </remarks>
		/// <seealso cref="CategoryAxisBase"/>
		/// <seealso cref="NumericAxisBase"/>
		/// <seealso cref="Axes"/>
		[LocalizedDescription("LD_FinancialSeries_P_XAxis")]
		[LocalizedCategory("LC_Behavior")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[System.ComponentModel.Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CategoryAxisBase XAxis
		{
			get
			{
				// The wrapper is fetched lazily from the implementation's axis, because the axis
				// may have been set on the implementation directly, for example by
				// FixupAxisReferences. If the implementation's axis is not a CategoryAxisBase
				// wrapper, the cast yields null and the getter tries again on each read.
				if (_xAxis == null && null != this.Implementation.XAxis)
				{
					_xAxis = this.Implementation.XAxis.ExternalObject as CategoryAxisBase;
				}

				return _xAxis;
			}
			set
			{
				// The wrapper cache is updated before the implementation, so both always refer to
				// the same axis after the set.
				_xAxis = value;

				if (_xAxis == null)
				{
					this.Implementation.XAxis = null;

					// The stored id is cleared only when the axis is cleared. With a non-null
					// axis, XAxisId reads the axis's own Id, so the stored value is not used.
					_xAxisId = Guid.Empty;
				}
				else
				{
					this.Implementation.XAxis = _xAxis.Implementation;
				}
			}
		}
		/// <summary>
		/// Determines whether XAxis should be serialized.
		/// </summary>
		protected bool ShouldSerializeXAxis()
		{
			// XAxis is hidden from designer serialization. This check covers the property grid's
			// reset and bold state, while persistence goes through XAxisId.
			return this.XAxis != null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetXAxis()
		{
			this.XAxis = null;
		}

		#endregion // XAxis

		#region YAxis

		/// <summary>
		/// Gets/sets the value axis to be used to plot the data vertically as series data values.
		/// </summary>
		/// <remarks>
		/// <para class="body">The axis used has to be one of the property values of the <b>Axes</b> property of the control or one in the series themselves.</para>
		/// </remarks>
		/// <seealso cref="NumericAxis"/>
		/// <seealso cref="NumericAxisBase"/>
		/// <seealso cref="Axes"/>
		[LocalizedDescription("LD_FinancialSeries_P_YAxis")]
		[LocalizedCategory("LC_Behavior")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[System.ComponentModel.Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public NumericYAxis YAxis
		{
			get
			{
				// This is the same lazy wrapper lookup as XAxis, using a NumericYAxis cast.
				if (_yAxis == null && null != this.Implementation.YAxis)
				{
					_yAxis = this.Implementation.YAxis.ExternalObject as NumericYAxis;
				}

				return _yAxis;
			}
			set
			{
				_yAxis = value;

				if (_yAxis == null)
				{
					this.Implementation.YAxis = null;

					// The stored id is cleared only when the axis is cleared, matching XAxis.
					_yAxisId = Guid.Empty;
				}
				else
				{
					this.Implementation.YAxis = _yAxis.Implementation;
				}
			}
		}
		/// <summary>
		/// Determines whether YAxis should be serialized.
		/// </summary>
		protected bool ShouldSerializeYAxis()
		{
			// YAxis is hidden from designer serialization. This check covers the property grid's
			// reset and bold state, while persistence goes through YAxisId.
			return this.YAxis != null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetYAxis()
		{
			this.YAxis = null;
		}

		#endregion // YAxis

		#region AxisIds

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Guid XAxisId
		{
			get
			{
				// A live axis takes precedence over the stored id. The stored id matters only
				// while no axis is attached, as during loading, before FixupAxisReferences runs.
				if (null != this.XAxis)
				{
					return this.XAxis.Id;
				}

				return _xAxisId;
			}
			set
			{
				_xAxisId = value;
			}
		}

		internal protected bool ShouldSerializeXAxisId()
		{
			// This returns true whenever an axis is attached, since the getter then returns that
			// axis's Id, or when a stored id was loaded.
			return !object.Equals( XAxisId, Guid.Empty );
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Guid YAxisId
		{
			get
			{
				if (null != this.YAxis)
				{
					return this.YAxis.Id;
				}

				return _yAxisId;
			}
			set
			{
				_yAxisId = value;
			}
		}

		internal protected bool ShouldSerializeYAxisId()
		{
			return !object.Equals( YAxisId, Guid.Empty );
		}
		/// <summary>
		/// This runs after the axes are loaded, to turn the serialized ids back into axis
		/// references.
		/// </summary>
		internal override void FixupAxisReferences(AxesCollection axes)
		{
			Axis axis = null;

			if (ShouldSerializeXAxisId())
			{
				// Only axis.Implementation is dereferenced, so this assumes AxisFromId returns an
				// Axis whenever the id is non-empty.
				axis = Series.AxisFromId(axes, this.XAxisId, this.XAxis) as Axis;

				// This assigns the implementation directly. The XAxis getter then picks up the
				// wrapper lazily, because _xAxis is still null at load time.
				this.Implementation.XAxis = axis.Implementation as Infragistics.Controls.Charts.CategoryAxisBase;
			}

			if (ShouldSerializeYAxisId())
			{
				// This resolves the Y axis the same way, using the id and the current YAxis as the
				// fallback passed to AxisFromId.
				axis = Series.AxisFromId(axes, this.YAxisId, this.YAxis) as Axis;

				this.Implementation.YAxis = axis.Implementation as Infragistics.Controls.Charts.NumericYAxis;
			}
		}
		/// <summary>
		/// propName must be exactly "XAxis" or "YAxis". Any other name is ignored.
		/// </summary>
		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			if (propName == "XAxis")
			{
				// If result is not a CategoryAxisBase, the axis is cleared, but the id below still
				// records result.Id when setId is true.
				this.XAxis = result as CategoryAxisBase;
					// A null result clears the stored id.
					if (setId) this.XAxisId = result != null ? result.Id : Guid.Empty;
			}
			else if (propName == "YAxis")
			{
				// If result is not a NumericYAxis, the axis is cleared, but its id is still stored
				// when setId is true.
				this.YAxis = result as NumericYAxis;
					if (setId) this.YAxisId = result != null ? result.Id : Guid.Empty;
			}
		}
		#endregion // AxisIds

		#region CloseMemberPath

		/// <summary>
		/// Gets/sets the path to the property that will be used for close values.
		/// </summary>
		[LocalizedDescription("LD_FinancialSeries_P_CloseMemberPath")]
		[LocalizedCategory("LC_Data")]
		public string CloseMemberPath
		{
			get
			{
				return this.Implementation.CloseMemberPath;
			}
			set
			{
				this.Implementation.CloseMemberPath = value;
			}
		}
		/// <summary>
		/// Determines whether CloseMemberPath should be serialized.
		/// </summary>
		protected bool ShouldSerializeCloseMemberPath()
		{
			// Null means the path is unset. An empty string is still serialized.
			return null != this.CloseMemberPath;
		}

		/// <summary>
		/// Resets the <see cref="CloseMemberPath"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetCloseMemberPath()
		{
			this.CloseMemberPath = null;
		}
		#endregion // CloseMemberPath

		#region HighMemberPath

		/// <summary>
		/// Gets/sets the path to the property that will be used for high values.
		/// </summary>
		[LocalizedDescription("LD_FinancialSeries_P_HighMemberPath")]
		[LocalizedCategory("LC_Data")]
		public string HighMemberPath
		{
			get
			{
				return this.Implementation.HighMemberPath;
			}
			set
			{
				this.Implementation.HighMemberPath = value;
			}
		}
		/// <summary>
		/// Determines whether HighMemberPath should be serialized.
		/// </summary>
		protected bool ShouldSerializeHighMemberPath()
		{
			return null != this.HighMemberPath;
		}

		/// <summary>
		/// Resets the <see cref="HighMemberPath"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHighMemberPath()
		{
			this.HighMemberPath = null;
		}
		#endregion // HighMemberPath
		#endregion // Behavior

		#region Misc

		/// <summary>
		/// This hides the base Implementation with a typed cast of the same field. It throws
		/// InvalidCastException if the base object is not a FinancialSeries implementation.
		/// </summary>
		internal new Infragistics.Controls.Charts.FinancialSeries Implementation { get { return (Infragistics.Controls.Charts.FinancialSeries)_implementation; } }

		#region IsCustomCategoryStyleAllowed

		/// <summary>
		/// Gets/sets whether to allow control to set the category style for the particular chart position.
		/// </summary>
		[LocalizedDescription("LD_FinancialSeries_P_IsCustomCategoryStyleAllowed")]
		[LocalizedCategory("LC_Misc")]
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
		/// Determines whether IsCustomCategoryStyleAllowed should be serialized.
		/// </summary>
		protected bool ShouldSerializeIsCustomCategoryStyleAllowed()
		{
			// False is the default value, so only true is serialized.
			return this.IsCustomCategoryStyleAllowed;
		}

		/// <summary>
		/// Resets the <see cref="IsCustomCategoryStyleAllowed"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsCustomCategoryStyleAllowed()
		{
			this.IsCustomCategoryStyleAllowed = false;
		}
		#endregion // IsCustomCategoryStyleAllowed

		#region IsTransitionInEnabled

		/// <summary>
		/// Gets/sets whether transition in is enabled if the property is set to true.
		/// </summary>
		[LocalizedDescription("LD_FinancialSeries_P_IsTransitionInEnabled")]
		[LocalizedCategory("LC_Misc")]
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
		/// Determines whether IsTransitionInEnabled should be serialized.
		/// </summary>
		protected bool ShouldSerializeIsTransitionInEnabled()
		{
			// False is the default value, so only true is serialized.
			return this.IsTransitionInEnabled;
		}

		/// <summary>
		/// Resets the <see cref="IsTransitionInEnabled"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsTransitionInEnabled()
		{
			this.IsTransitionInEnabled = false;
		}
		#endregion // IsTransitionInEnabled

		#region LowMemberPath

		/// <summary>
		/// Gets/sets the path to the property that will be used for low values.
		/// </summary>
		[LocalizedDescription("LD_FinancialSeries_P_LowMemberPath")]
		[LocalizedCategory("LC_Data")]
		public string LowMemberPath
		{
			get
			{
				return this.Implementation.LowMemberPath;
			}
			set
			{
				this.Implementation.LowMemberPath = value;
			}
		}
		/// <summary>
		/// Determines whether LowMemberPath should be serialized.
		/// </summary>
		protected bool ShouldSerializeLowMemberPath()
		{
			return null != this.LowMemberPath;
		}

		/// <summary>
		/// Resets the <see cref="LowMemberPath"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLowMemberPath()
		{
			this.LowMemberPath = null;
		}
		#endregion // LowMemberPath

		#region NegativeBrush

		/// <summary>
		/// Gets/sets the brush used to paint down bars.
		/// </summary>
		[LocalizedDescription("LD_FinancialSeries_P_NegativeBrush")]
		[LocalizedCategory("LC_Appearance")]
		public Brush NegativeBrush
		{
			get
			{
				return _negativeBrush;
			}
			set
			{
				// The conversion and the push to the implementation run only when a different
				// brush instance is assigned. Assigning the same instance again does nothing.
				if (_negativeBrush != value)
				{
					_negativeBrush = value;
					// The implementation receives a converted brush, while the getter returns the
					// instance that was assigned here. A brush set directly on the implementation
					// is therefore not seen by this getter.
					this.Implementation.NegativeBrush = Infragistics.Win.DataVisualization.Brush.ToBrush(value);
				}
			}
		}
		/// <summary>
		/// Determines whether NegativeBrush should be serialized.
		/// </summary>
		protected bool ShouldSerializeNegativeBrush()
		{
			return null != this.NegativeBrush;
		}

		/// <summary>
		/// Resets the <see cref="NegativeBrush"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetNegativeBrush()
		{
			this.NegativeBrush = null;
		}
		#endregion // NegativeBrush

		#region OpenMemberPath

		/// <summary>
		/// Gets/sets the path to the property that will be used for open values.
		/// </summary>
		[LocalizedDescription("LD_FinancialSeries_P_OpenMemberPath")]
		[LocalizedCategory("LC_Data")]
		public string OpenMemberPath
		{
			get
			{
				return this.Implementation.OpenMemberPath;
			}
			set
			{
				this.Implementation.OpenMemberPath = value;
			}
		}
		/// <summary>
		/// Determines whether OpenMemberPath should be serialized.
		/// </summary>
		protected bool ShouldSerializeOpenMemberPath()
		{
			return null != this.OpenMemberPath;
		}

		/// <summary>
		/// Resets the <see cref="OpenMemberPath"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetOpenMemberPath()
		{
			this.OpenMemberPath = null;
		}
		#endregion // OpenMemberPath

		#region TransitionMode

		/// <summary>
		/// Gets/sets the means of transition of category items when scrolling or zooming.
		/// </summary>
		/// 
		[LocalizedDescription("LD_FinancialSeries_P_TransitionInMode")]
		[LocalizedCategory("LC_Behavior")]
		public CategoryTransitionInMode TransitionInMode
		{
			get
			{
				// The enum is cast between the public and the implementation
				// CategoryTransitionInMode. The cast converts by numeric value, so both enums must
				// keep matching members.
				return (CategoryTransitionInMode)this.Implementation.TransitionInMode;
			}
			set
			{
				this.Implementation.TransitionInMode = (Infragistics.Controls.Charts.CategoryTransitionInMode)value;
			}
		}

		/// <summary>
		/// Determines whether TransitionInMode should be serialized.
		/// </summary>
		protected bool ShouldSerializeTransitionInMode()
		{
			// Auto is treated as the default value. It is not serialized, and
			// ResetTransitionInMode restores it.
			return CategoryTransitionInMode.Auto != this.TransitionInMode;
		}

		/// <summary>
		/// Resets the <see cref="TransitionInMode"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTransitionInMode()
		{
			this.TransitionInMode = CategoryTransitionInMode.Auto;
		}
		#endregion // TransitionMode

		#region VolumeMemberPath

		/// <summary>
		/// Gets/sets the path to the property that will be used for volume values.
		/// </summary>
		[LocalizedDescription("LD_FinancialSeries_P_VolumeMemberPath")]
		[LocalizedCategory("LC_Data")]
		public string VolumeMemberPath
		{
			get
			{
				return this.Implementation.VolumeMemberPath;
			}
			set
			{
				this.Implementation.VolumeMemberPath = value;
			}
		}
		/// <summary>
		/// Determines whether VolumeMemberPath should be serialized.
		/// </summary>
		protected bool ShouldSerializeVolumeMemberPath()
		{
			return null != this.VolumeMemberPath;
		}

		/// <summary>
		/// Resets the <see cref="VolumeMemberPath"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetVolumeMemberPath()
		{
			this.VolumeMemberPath = null;
		}
		#endregion // VolumeMemberPath

		#endregion //Misc

		#endregion //Public

		#endregion //Properties

		#region ISeriesInternal Members

		/// <summary>
		/// Returns if the specified axis can be used as the XAxis property value.
		/// </summary>
		/// <param name="axis">The axis whose validity is to be checked for XAxis property.</param>
		/// <returns>True if the specified axis can be used as the XAxis property value, otherwise false.</returns>
		public bool CanUseAsXAxis( object axis )
		{
			return Implementation.CanUseAsXAxis( axis );
		}

		/// <summary>
		/// Returns if the specified axis can be used as the YAxis property value.
		/// </summary>
		/// <param name="axis">The axis whose validity is to be checked for YAxis property.</param>
		/// <returns>True if the specified axis can be used as the YAxis property value, otherwise false.</returns>
		public bool CanUseAsYAxis( object axis )
		{
			return Implementation.CanUseAsYAxis( axis );
		}
		#endregion

		#endregion //Methods
	}
}
