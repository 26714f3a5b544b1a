using Infragistics.Portable.Graphics.Media;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a chart series that contains angle and radius values.
	/// </summary>
	public abstract class PolarBase : MarkerSeries
	{
		#region Member Variables

		private NumericAngleAxis _angleAxis;
		private NumericRadiusAxis _radiusAxis;

		/// <summary>
		/// Holds an id read back by the designer before the axis object itself can be resolved. It
		/// is cleared whenever AngleAxis is set to null.
		/// </summary>
		private System.Guid _angleAxisId = System.Guid.Empty;
		private System.Guid _radiusAxisId = System.Guid.Empty;
		/// <summary>
		/// Cached wrapper brush. The implementation only holds a converted portable brush, so the
		/// getter returns this field instead of converting back.
		/// </summary>
		private Brush _trendLineBrush;

		// EVENT FORWARDING
		private AssigningPolarMarkerStyleEventHandler _assigningPolarMarkerStyle;
		private AssigningPolarStyleEventHandler _assigningPolarStyle;

		#endregion // Member Variables

		#region Constructor

		/// <summary>
		/// The wrapper keeps no state of its own here; axes, ids and the trend line brush start
		/// unset and are filled by property setters or by FixupAxisReferences.
		/// </summary>
		internal PolarBase(Infragistics.Controls.Charts.PolarBase impl) : base(impl)
		{
		}

		#endregion // Constructor

		#region Base class overrides
		#region DesignerSerializationVisibility

		/// <summary>
		/// Indicates whether the <see cref="AngleAxis"/> sub-properties should be serialized by the designer.
		/// </summary>
		/// <returns>True if it should be serialized; False otherwise.</returns>
		protected bool ShouldSerializeAngleAxis()
		{
			return this.AngleAxis != null;
		}

		/// <summary>
		/// Resets the value of the <see cref="AngleAxis"/> as well as its sub-properties.
		/// </summary>
		[ EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetAngleAxis()
		{
			this.AngleAxis = null;
		}

		/// <summary>
		/// Indicates whether the <see cref="RadiusAxis"/> sub-properties should be serialized by the designer.
		/// </summary>
		/// <returns>True if it should be serialized; False otherwise.</returns>
		protected bool ShouldSerializeRadiusAxis()
		{
			return this.RadiusAxis != null;
		}

		/// <summary>
		/// Resets the value of the <see cref="RadiusAxis"/> as well as its sub-properties.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusAxis()
		{
			this.RadiusAxis = null;
		}

		#endregion // DesignerSerializationVisibility

		#region DesignerSerializationVisibility
		/// <summary>
		/// The id of the associated angle axis in a serialized scenario. This value must only be
		/// non empty when the AngleAxis isn't.
		/// </summary>
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[ Browsable( false )]
		[ EditorBrowsable( EditorBrowsableState.Never )]
		public System.Guid AngleAxisId
		{
			// A live axis always wins over the stored id, so after fixup the id reported is the
			// one of the axis actually in use, even if a different id was set earlier.
			get
			{
				if (this.AngleAxis != null)
					return this.AngleAxis.Id;

				return _angleAxisId;
			}
			set { _angleAxisId = value; }
		}

		/// <summary>
		/// Returns true if the Id is not empty.
		/// </summary>
		protected internal bool ShouldSerializeAngleAxisId()
		{
			// Drives both designer serialization and FixupAxisReferences. An id of Guid.Empty
			// means there is nothing to resolve.
			return false == object.Equals( this.AngleAxisId, System.Guid.Empty );
		}

		/// <summary>
		/// The id of the associated Axis in a serialized scenario. This value must only be
		/// non empty when the Axis isn't.
		/// </summary>
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[ Browsable( false )]
		[ EditorBrowsable( EditorBrowsableState.Never )]
		public System.Guid RadiusAxisId
		{
			get
			{
				if (this.RadiusAxis != null)
					return this.RadiusAxis.Id;

				return _radiusAxisId;
			}
			set { _radiusAxisId = value; }
		}

		/// <summary>
		/// Returns true if the Id is not empty.
		/// </summary>
		protected internal bool ShouldSerializeRadiusAxisId()
		{
			return false == object.Equals( this.RadiusAxisId, System.Guid.Empty );
		}
		#endregion DesignerSerializationVisibility

		#region FixupAxisReferences
		/// <summary>
		/// Resolves the references to the axes from their serialized ids.
		/// </summary>
		internal override void FixupAxisReferences(AxesCollection axes)
		{
			Axis axis = null;

			// Each axis is resolved only when it has a non-empty id, so an axis with neither an
			// object nor an id is left untouched. The current axis is passed in as a fallback for
			// the lookup.
			if (this.ShouldSerializeAngleAxisId())
			{
				axis = Series.AxisFromId(axes, this.AngleAxisId, this.AngleAxis);
				// The "as" cast turns an axis of the wrong type into null. The setter then clears
				// both the implementation axis and the stored id.
				this.AngleAxis = axis as NumericAngleAxis;
			}

			if (this.ShouldSerializeRadiusAxisId())
			{
				axis = Series.AxisFromId(axes, this.RadiusAxisId, this.RadiusAxis);
				this.RadiusAxis = axis as NumericRadiusAxis;
			}
		}
		#endregion FixupAxisReferences

		#region SetAxisProperty
		/// <summary>
		/// Property names other than "AngleAxis" and "RadiusAxis" are ignored. With setId false the
		/// stored id keeps its old value and the getter reports the new axis id anyway.
		/// </summary>
		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			if (propName == "AngleAxis")
			{
				// The axis is assigned before the id. A non-null assignment never touches the
				// stored id, so the following line decides what is stored.
				this.AngleAxis = result as NumericAngleAxis;
				if (setId)
				{
					this.AngleAxisId = result != null ? result.Id : System.Guid.Empty;
				}
			}
			else if (propName == "RadiusAxis")
			{
				this.RadiusAxis = result as NumericRadiusAxis;
				if (setId)
				{
					this.RadiusAxisId = result != null ? result.Id : System.Guid.Empty;
				}
			}
		}
		#endregion SetAxisProperty
		#endregion Base class overrides

		#region Events
		/// <summary>
		/// Bridges the implementation event to the public one by converting the internal event args
		/// into their external wrapper before raising.
		/// </summary>
		private void OnAssigningPolarMarkerStyle(object sender, Infragistics.Controls.Charts.AssigningPolarMarkerStyleEventArgs args)
		{
			this.OnAssigningPolarMarkerStyle((AssigningPolarMarkerStyleEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(args));
		}

		/// <summary>
		/// Raised when assigning a polar marker style.
		/// </summary>
		/// <param name="e">An AssigningPolarMarkerStyleEventArgs that contains the event data.</param>
		protected virtual void OnAssigningPolarMarkerStyle(AssigningPolarMarkerStyleEventArgs e)
		{
			// The delegate is copied to a local first, so a handler removed on another thread
			// between the null check and the call cannot cause a null invocation.
			AssigningPolarMarkerStyleEventHandler eh = _assigningPolarMarkerStyle;
			if (null != eh)
				eh(this, e);
		}

		/// <summary>
		/// Notifies when assigning a polar marker style.
		/// </summary>
		[LocalizedDescription("LD_PolarBase_E_AssigningPolarMarkerStyle")]
		public event AssigningPolarMarkerStyleEventHandler AssigningPolarMarkerStyle
		{
			add
			{
				AssigningPolarMarkerStyleEventHandler oldEventHandler = _assigningPolarMarkerStyle;
				_assigningPolarMarkerStyle += value;

				// The wrapper subscribes to the implementation only when the first public handler
				// arrives. Later additions reuse that single subscription, so each implementation
				// event is forwarded exactly once.
				if (
					null != _assigningPolarMarkerStyle && 
					null == oldEventHandler)
					this.Implementation.AssigningPolarMarkerStyle += new Infragistics.Controls.Charts.AssigningPolarMarkerStyleEventHandler(
						this.OnAssigningPolarMarkerStyle);
			}
			remove
			{
				AssigningPolarMarkerStyleEventHandler oldEventHandler = _assigningPolarMarkerStyle;
				_assigningPolarMarkerStyle -= value;

				// The forwarding is detached only when the last public handler goes away. Removing
				// a handler that was never added leaves the field null-to-null, so nothing is
				// detached twice.
				if (
					null == _assigningPolarMarkerStyle &&
					null != oldEventHandler)
					this.Implementation.AssigningPolarMarkerStyle -= new Infragistics.Controls.Charts.AssigningPolarMarkerStyleEventHandler(
						this.OnAssigningPolarMarkerStyle);
			}
		}

		/// <summary>
		/// Same bridging as the marker style event, for the per-item style event.
		/// </summary>
		private void OnAssigningPolarStyle(object sender, Infragistics.Controls.Charts.AssigningPolarStyleEventArgs args)
		{
			this.OnAssigningPolarStyle((AssigningPolarStyleEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(args));
		}

		/// <summary>
		/// Raised when assigning a polar item.
		/// </summary>
		/// <param name="e">An AssigningPolarStyleEventArgs that contains the event data.</param>
		protected virtual void OnAssigningPolarStyle(AssigningPolarStyleEventArgs e)
		{
			AssigningPolarStyleEventHandler eh = _assigningPolarStyle;
			if (null != eh)
				eh(this, e);
		}

		/// <summary>
		/// Notifies when assigning a polar style.
		/// </summary>
		[LocalizedDescription("LD_PolarBase_E_AssigningPolarStyle")]
		public event AssigningPolarStyleEventHandler AssigningPolarStyle
		{
			add
			{
				AssigningPolarStyleEventHandler oldEventHandler = _assigningPolarStyle;
				_assigningPolarStyle += value;

				// This uses the same first-handler and last-handler rule as
				// AssigningPolarMarkerStyle. It keeps one implementation subscription however many
				// public handlers exist.
				if (
					null != _assigningPolarStyle &&
					null == oldEventHandler)
					this.Implementation.AssigningPolarStyle += new Infragistics.Controls.Charts.AssigningPolarStyleEventHandler(
						this.OnAssigningPolarStyle);
			}
			remove
			{
				AssigningPolarStyleEventHandler oldEventHandler = _assigningPolarStyle;
				_assigningPolarStyle -= value;

				if (
					null == _assigningPolarStyle &&
					null != oldEventHandler)
					this.Implementation.AssigningPolarStyle -= new Infragistics.Controls.Charts.AssigningPolarStyleEventHandler(
						this.OnAssigningPolarStyle);
			}
		}
		#endregion // Events

		#region Private Methods

		/// <summary>
		/// Clears both axes, which also empties their stored ids. Reset calls this after the plain
		/// property resets and before the base reset.
		/// </summary>
		private void ResetInternal()
		{
			this.ResetAngleAxis();
			this.ResetRadiusAxis();
		}

		#endregion // Private Methods

		#region Properties
		#region Public

		public ScatterItemSearchMode ActualItemSearchMode
		{
			get
			{
				return (ScatterItemSearchMode)this.Implementation.ActualItemSearchMode;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Brush ActualTrendLineBrush
		{
			get
			{
				// A new wrapper brush is converted from the implementation on every read. It may
				// differ from TrendLineBrush when the chart supplies a default.
				return Infragistics.Win.DataVisualization.Brush.FromBrush(this.Implementation.ActualTrendLineBrush);
			}
		}

		/// <summary>
		/// Gets/sets an axis object of type, NumericAngleAxis.
		/// </summary>
		[ Editor( "Infragistics.Win.DataVisualization.Design.AxisEditor, Infragistics.Win.v23.1.Design, Version="
			+ "23.1.20231.6, Culture=neutral, PublicKeyToken="
			+ "7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[ TypeConverter( typeof( Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter ) )]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[ LocalizedDescription( "LD_PolarBase_P_AngleAxis" )]
		[ LocalizedCategory( "LC_Behavior" )]
		public NumericAngleAxis AngleAxis
		{
			get
			{
				// The axis wrapper is resolved lazily from the implementation's ExternalObject and
				// then cached. If that object is not a NumericAngleAxis, the field stays null and
				// the lookup is retried on the next read.
				if (null == _angleAxis &&
					null != this.Implementation.AngleAxis)
				{
					_angleAxis = this.Implementation.AngleAxis.ExternalObject as NumericAngleAxis;
				}
				
				return _angleAxis;
			}
			set
			{
				// The cache is updated first, so the getter returns the assigned wrapper even
				// before the implementation reflects it.
				_angleAxis = value;
				if (null == _angleAxis)
				{
					this.Implementation.AngleAxis = null;
					// Clearing the id together with the axis keeps ShouldSerializeAngleAxisId
					// false, so a removed axis is not re-resolved by a later fixup.
					_angleAxisId = System.Guid.Empty;
				}
				else
				{
					this.Implementation.AngleAxis = _angleAxis.Implementation;
				}
			}
		}

		/// <summary>
		/// Gets/sets an axis object of type, NumericRadiusAxis.
		/// </summary>
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Infragistics.Win.v23.1.Design, Version="
			+ "23.1.20231.6, Culture=neutral, PublicKeyToken="
			+ "7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("LD_PolarBase_P_RadiusAxis")]
		[LocalizedCategory("LC_Behavior")]
		public NumericRadiusAxis RadiusAxis
		{
			get
			{
				// Same lazy resolution as AngleAxis: the cache is filled from the implementation's
				// ExternalObject and stays null if the type does not match.
				if (null == _radiusAxis &&
					null != this.Implementation.RadiusAxis)
				{
					_radiusAxis = this.Implementation.RadiusAxis.ExternalObject as NumericRadiusAxis;
				}
				
				return _radiusAxis;
			}
			set
			{
				_radiusAxis = value;
				if (null == _radiusAxis)
				{
					this.Implementation.RadiusAxis = null;
					// Clearing the id with the axis keeps ShouldSerializeRadiusAxisId false after
					// the axis is removed.
					_radiusAxisId = System.Guid.Empty;
				}
				else
				{
					this.Implementation.RadiusAxis = _radiusAxis.Implementation;
				}
			}
		}

		/// <summary>
		/// Gets/sets the custom text to display as the axis name when a legend item is selected.
		/// For example, if the angle axis is set to convert time to the angle angle and the angle axis label is formatted to show the time as a date then you would
		/// format this property to something like Day Of The Year. In this case, a legend item would show Day Of The Year instead of angle.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_PolarBase_P_AngleMemberAsLegendLabel")]
		public string AngleMemberAsLegendLabel
		{
			get { return this.Implementation.AngleMemberAsLegendLabel; }
			set { this.Implementation.AngleMemberAsLegendLabel = value; }
		}

		/// <summary>
		/// Indicates whether the <see cref="AngleMemberAsLegendLabel"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeAngleMemberAsLegendLabel()
		{
			return this.AngleMemberAsLegendLabel != null;
		}

		/// <summary>
		/// Resets the <see cref="AngleMemberAsLegendLabel"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAngleMemberAsLegendLabel()
		{
			this.AngleMemberAsLegendLabel = null;
		}

		/// <summary>
		/// Gets/sets the custom text to append to axis name when a legend item is selected.
		/// For example, if the X Axis is set to convert a value that represents date time to the X angle then you may want suppy a measurement such as Day Of The Year.
		/// In this case, a legend item would show Day Of The Year instead of X angle.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_PolarBase_P_AngleMemberAsLegendUnit")]
		public string AngleMemberAsLegendUnit
		{
			get { return this.Implementation.AngleMemberAsLegendUnit; }
			set { this.Implementation.AngleMemberAsLegendUnit = value; }
		}

		/// <summary>
		/// Indicates whether the <see cref="AngleMemberAsLegendUnit"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeAngleMemberAsLegendUnit()
		{
			return this.AngleMemberAsLegendUnit != null;
		}

		/// <summary>
		/// Resets the <see cref="AngleMemberAsLegendUnit"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAngleMemberAsLegendUnit()
		{
			this.AngleMemberAsLegendUnit = null;
		}

		/// <summary>
		/// Gets/sets the path to member of type int, float, double or DateTime that is bound to the x angle.
		/// </summary>
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_PolarBase_P_AngleMemberPath")]
		public string AngleMemberPath
		{
			get { return this.Implementation.AngleMemberPath; }
			set { this.Implementation.AngleMemberPath = value; }
		}

		/// <summary>
		/// Indicates whether the <see cref="AngleMemberPath"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeAngleMemberPath()
		{
			return this.AngleMemberPath != null;
		}

		/// <summary>
		/// Resets the <see cref="AngleMemberPath"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAngleMemberPath()
		{
			this.AngleMemberPath = null;
		}

		/// <summary>
		/// Gets/sets a value indicating whether the series is clipped to the plot area bounds.
		/// </summary>
		/// 
		/// <remarks>
		/// <p class="body">The <b>ClipSeriesToBounds</b> property determines if the series is clipped to the plot area bounds. 
		/// If this property is set to <b>true</b>, the series will be clipped to the plot area. If this property is set to <b>false</b>, the series not be clipped, which
		/// means series elements could extend beyond the plot area bounds.
		/// By default this property is <b>false</b>.</p>
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_PolarBase_P_ClipSeriesToBounds")]
		public bool ClipSeriesToBounds
		{
			get { return this.Implementation.ClipSeriesToBounds; }
			set { this.Implementation.ClipSeriesToBounds = value; }
		}

		/// <summary>
		/// Indicates whether the <see cref="ClipSeriesToBounds"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeClipSeriesToBounds()
		{
			// The default is false, so only true is persisted. The value here must stay in step
			// with ResetClipSeriesToBounds.
			return this.ClipSeriesToBounds;
		}

		/// <summary>
		/// Resets the <see cref="ClipSeriesToBounds"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetClipSeriesToBounds()
		{
			this.ClipSeriesToBounds = false;
		}

		/// <summary>
		/// This hides the base Implementation with the polar type. The cast assumes the constructor
		/// was given an Infragistics.Controls.Charts.PolarBase, which the constructor signature
		/// enforces.
		/// </summary>
		internal new Infragistics.Controls.Charts.PolarBase Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.PolarBase)this._implementation;
			}
		}

		/// <summary>
		/// Gets/sets a value indicating whether the developer can customize the appearance of a polar marker.
		/// </summary>
		/// 
		/// <remarks>
		/// <p class="body">The <b>IsCustomPolarMarkerStyleAllowed</b> property can be used to determine whether the developer can customize the appearance of a polar marker. If
		/// this property is set to true, you must subscribe to the <b>AssigningPolarMarkerStyle</b> event, which will then enable you to customize the appearance of a polar marker individually.
		/// If this property is set to <b>false</b>, the developer will not receive the <b>AssigningPolarMarkerStyle</b> event. This event must be used to customize the appearance of a polar marker individually.
		/// By default this property is set to <b>false</b>.</p>
		/// </remarks>
		[LocalizedCategory("LC_Misc")]
		[LocalizedDescription("LD_PolarBase_P_IsCustomPolarMarkerStyleAllowed")]
		public bool IsCustomPolarMarkerStyleAllowed
		{
			get { return this.Implementation.IsCustomPolarMarkerStyleAllowed; }
			set { this.Implementation.IsCustomPolarMarkerStyleAllowed = value; }
		}

		/// <summary>
		/// Indicates whether the <see cref="IsCustomPolarMarkerStyleAllowed"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeIsCustomPolarMarkerStyleAllowed()
		{
			return this.IsCustomPolarMarkerStyleAllowed;
		}

		/// <summary>
		/// Resets the <see cref="IsCustomPolarMarkerStyleAllowed"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsCustomPolarMarkerStyleAllowed()
		{
			this.IsCustomPolarMarkerStyleAllowed = false;
		}

		/// <summary>
		/// Gets/sets a value indicating whether the developer can customize the appearance of a polar Item.
		/// </summary>
		/// 
		/// <remarks>
		/// <p class="body">The <b>IsCustomPolarStyleAllowed</b> property can be used to determine whether the developer can customize the appearance of a polar Item. If
		/// this property is set to true, you must subscribe to the <b>AssigningPolarStyle</b> event, which will then enable you to customize the appearance of a polar Item individually.
		/// If this property is set to <b>false</b>, the developer will not receive the <b>AssigningPolarStyle</b> event. This event must be used to customize the appearance of a polar Item individually.
		/// By default this property is set to <b>false</b>.</p>
		/// </remarks>
		[LocalizedCategory("LC_Misc")]
		[LocalizedDescription("LD_PolarBase_P_IsCustomPolarStyleAllowed")]
		public bool IsCustomPolarStyleAllowed
		{
			get { return this.Implementation.IsCustomPolarStyleAllowed; }
			set { this.Implementation.IsCustomPolarStyleAllowed = value; }
		}

		/// <summary>
		/// Indicates whether the <see cref="IsCustomPolarStyleAllowed"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeIsCustomPolarStyleAllowed()
		{
			return this.IsCustomPolarStyleAllowed;
		}

		/// <summary>
		/// Resets the <see cref="IsCustomPolarStyleAllowed"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsCustomPolarStyleAllowed()
		{
			this.IsCustomPolarStyleAllowed = false;
		}

		/// <summary>
		/// Gets/sets the ScatterItemSearchMode.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_PolarBase_P_ItemSearchMode")]
		public ScatterItemSearchMode ItemSearchMode
		{
			get { return (ScatterItemSearchMode)this.Implementation.ItemSearchMode; }
			set { this.Implementation.ItemSearchMode = (Infragistics.Controls.Charts.ScatterItemSearchMode)value; }
		}
 
		/// <summary>
		/// Indicates whether the <see cref="ItemSearchMode"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeItemSearchMode()
		{
			// Auto is treated as the default. This comparison and ResetItemSearchMode must name
			// the same value.
			return this.ItemSearchMode != ScatterItemSearchMode.Auto;
		}

		/// <summary>
		/// Resets the <see cref="ItemSearchMode"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetItemSearchMode()
		{
			this.ItemSearchMode = ScatterItemSearchMode.Auto;
		}

		/// <summary>
		/// Gets/sets the itme search threshold.
		/// </summary>
		///
		/// <remarks>
		/// <p class="body">The ItemSearchThreshold property determines the minimum number of items that the control must have
		/// in order for the chart to apply itemsearch optimization.</p>
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_PolarBase_P_ItemSearchThreshold")]
		public int ItemSearchThreshold
		{
			get { return this.Implementation.ItemSearchThreshold; }
			set { this.Implementation.ItemSearchThreshold = value; }
		}

		/// <summary>
		/// Indicates whether the <see cref="ItemSearchThreshold"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeItemSearchThreshold()
		{
			// 10000 is the default threshold. A value of 10000 is not persisted, so the reset
			// value here must match.
			return this.ItemSearchThreshold != 10000;
		}

		/// <summary>
		/// Resets the <see cref="ItemSearchThreshold"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetItemSearchThreshold()
		{
			this.ItemSearchThreshold = 10000;
		}

		/// <summary>
		/// Gets/sets the MaximumMarkers.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_PolarBase_P_MaximumMarkers")]
		public int MaximumMarkers
		{
			get { return this.Implementation.MaximumMarkers; }
			set { this.Implementation.MaximumMarkers = value; }
		}

		/// <summary>
		/// Indicates whether the <see cref="MaximumMarkers"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeMaximumMarkers()
		{
			// 400 is the default marker limit, shared with ResetMaximumMarkers.
			return this.MaximumMarkers != 400;
		}

		/// <summary>
		/// Resets the <see cref="MaximumMarkers"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMaximumMarkers()
		{
			this.MaximumMarkers = 400;
		}

		/// <summary>
		/// Gets/sets the custom text to display as the axis name when a legend item is selected.
		/// For example, if the radius axis is set to convert time to the radius angle and the radius axis label is formatted to show the time as a date then you would
		/// format this property to something like Day Of The Year. In this case, a legend item would show Day Of The Year instead of radius angle.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_PolarBase_P_RadiusMemberAsLegendLabel")]
		public string RadiusMemberAsLegendLabel
		{
			get { return this.Implementation.RadiusMemberAsLegendLabel; }
			set { this.Implementation.RadiusMemberAsLegendLabel = value; }
		}

		/// <summary>
		/// Indicates whether the <see cref="RadiusMemberAsLegendLabel"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeRadiusMemberAsLegendLabel()
		{
			return this.RadiusMemberAsLegendLabel != null;
		}

		/// <summary>
		/// Resets the <see cref="RadiusMemberAsLegendLabel"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusMemberAsLegendLabel()
		{
			this.RadiusMemberAsLegendLabel = null;
		}

		/// <summary>
		/// Gets/sets the custom text to append to axis name when a legend item is selected.
		/// For example, if the X Axis is set to convert a value that represents date time to the X radius angle then you may want suppy a measurement such as Day Of The Year.
		/// In this case, a legend item would show Day Of The Year instead of X radius angle.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_PolarBase_P_RadiusMemberAsLegendUnit")]
		public string RadiusMemberAsLegendUnit
		{
			get { return this.Implementation.RadiusMemberAsLegendUnit; }
			set { this.Implementation.RadiusMemberAsLegendUnit = value; }
		}

		/// <summary>
		/// Indicates whether the <see cref="RadiusMemberAsLegendUnit"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeRadiusMemberAsLegendUnit()
		{
			return this.RadiusMemberAsLegendUnit != null;
		}

		/// <summary>
		/// Resets the <see cref="RadiusMemberAsLegendUnit"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusMemberAsLegendUnit()
		{
			this.RadiusMemberAsLegendUnit = null;
		}

		/// <summary>
		/// Gets/sets the path to member of type int, float, double or DateTime that is bound to the radius angle.
		/// </summary>
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_PolarBase_P_RadiusMemberPath")]
		public string RadiusMemberPath
		{
			get { return this.Implementation.RadiusMemberPath; }
			set { this.Implementation.RadiusMemberPath = value; }
		}

		/// <summary>
		/// Indicates whether the <see cref="RadiusMemberPath"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeRadiusMemberPath()
		{
			return this.RadiusMemberPath != null;
		}

		/// <summary>
		/// Resets the <see cref="RadiusMemberPath"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusMemberPath()
		{
			this.RadiusMemberPath = null;
		}

		/// <summary>
		/// Gets/sets the brush used to fill the trend line.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_PolarBase_P_TrendLineBrush")]
		public Brush TrendLineBrush
		{
			get { return this._trendLineBrush; }
			set
			{
				// Assigning the same instance is skipped, which avoids converting to a new
				// portable brush for no change.
				if (object.ReferenceEquals(this._trendLineBrush, value))
					return;

				this._trendLineBrush = value;

				// convert to portable brush
				this.Implementation.TrendLineBrush = Infragistics.Win.DataVisualization.Brush.ToBrush(value);
			}
		}

		/// <summary>
		/// Indicates whether the <see cref="TrendLineBrush"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeTrendLineBrush()
		{
			// Any non-null brush is persisted, because there is no non-null default to compare
			// against.
			return !object.ReferenceEquals(this.TrendLineBrush, null);
		}

		/// <summary>
		/// Resets the <see cref="TrendLineBrush"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLineBrush()
		{
			this.TrendLineBrush = null;
		}

		/// <summary>
		/// Gets/sets the in array to use for the dashes in the trend line.
		/// </summary>
		/// <remarks>
		/// <p class="body">An array of lengths representing how long the fill or gaps in the dash are.
		/// A positive odd number indicates a filled distance, and a positive even number indicates a transparent gap.
		/// please see the following link for more information: <a href="http://msdn.microsoft.com/en-us/library/system.windows.shapes.shape.strokedasharray.aspx">http://msdn.microsoft.com/en-us/library/system.windows.shapes.shape.strokedasharray.aspx</a></p>
		/// </remarks>
		[LocalizedDescription("LD_PolarBase_P_TrendLineDashArray")]
		public Infragistics.Portable.Graphics.Media.DoubleCollection TrendLineDashArray
		{
			get { return this.Implementation.TrendLineDashArray; }
			set { this.Implementation.TrendLineDashArray = value; }
		}

		/// <summary>
		/// Indicates whether the <see cref="TrendLineDashArray"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeTrendLineDashArray()
		{
			return !object.ReferenceEquals(this.TrendLineDashArray, null);
		}

		/// <summary>
		/// Resets the <see cref="TrendLineDashArray"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLineDashArray()
		{
			this.TrendLineDashArray = null;
		}

		/// <summary>
		/// Gets/sets the number of preceding data points over which to average the value of a data point on the trend line.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_PolarBase_P_TrendLinePeriod")]
		public int TrendLinePeriod
		{
			get { return this.Implementation.TrendLinePeriod; }
			set { this.Implementation.TrendLinePeriod = value; }
		}

		/// <summary>
		/// Indicates whether the <see cref="TrendLinePeriod"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeTrendLinePeriod()
		{
			// 7 is the default period and is shared with ResetTrendLinePeriod.
			return this.TrendLinePeriod != 7;
		}

		/// <summary>
		/// Resets the <see cref="TrendLinePeriod"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLinePeriod()
		{
			this.TrendLinePeriod = 7;
		}

		/// <summary>
		/// Gets/sets the thickness of the trend line.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_PolarBase_P_TrendLineThickness")]
		public double TrendLineThickness
		{
			get { return this.Implementation.TrendLineThickness; }
			set { this.Implementation.TrendLineThickness = value; }
		}

		/// <summary>
		/// Indicates whether the <see cref="TrendLineThickness"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeTrendLineThickness()
		{
			// Equals is used on the double, and the default 1.5 must match
			// ResetTrendLineThickness. For example, 1.5 is not persisted while 2.0 is.
			return ! this.TrendLineThickness.Equals(1.5d);
		}

		/// <summary>
		/// Resets the <see cref="TrendLineThickness"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLineThickness()
		{
			this.TrendLineThickness = 1.5d;
		}

		/// <summary>
		/// Gets/sets the TrendLineType.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_PolarBase_P_TrendLineType")]
		public TrendLineType TrendLineType
		{
			get { return this.Implementation.TrendLineType; }
			set { this.Implementation.TrendLineType = value; }
		}

		/// <summary>
		/// Indicates whether the <see cref="TrendLineType"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeTrendLineType()
		{
			// None is the default trend line type. Only other types are persisted.
			return this.TrendLineType != TrendLineType.None;
		}

		/// <summary>
		/// Resets the <see cref="TrendLineType"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLineType()
		{
			this.TrendLineType = TrendLineType.None;
		}

		/// <summary>
		/// Gets/sets the ZIndex of the trend line.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_PolarBase_P_TrendLineZIndex")]
		public int TrendLineZIndex
		{
			get { return this.Implementation.TrendLineZIndex; }
			set { this.Implementation.TrendLineZIndex = value; }
		}

		/// <summary>
		/// Indicates whether the <see cref="TrendLineZIndex"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeTrendLineZIndex()
		{
			// 1 is the default z-index and is shared with ResetTrendLineZIndex.
			return this.TrendLineZIndex != 1;
		}

		/// <summary>
		/// Resets the <see cref="TrendLineZIndex"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLineZIndex()
		{
			this.TrendLineZIndex = 1;
		}

		/// <summary>
		/// Gets/sets whether polar series in the chart shouldl use cartesian
		/// or polar interpolation.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_PolarBase_P_UseCartesianInterpolation")]
		public bool UseCartesianInterpolation
		{
			get { return this.Implementation.UseCartesianInterpolation; }
			set { this.Implementation.UseCartesianInterpolation = value; }
		}

		/// <summary>
		/// Indicates whether the <see cref="UseCartesianInterpolation"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeUseCartesianInterpolation()
		{
			// The default is true, so only false is persisted. This is the reverse of the other
			// boolean properties, and ResetUseCartesianInterpolation sets true.
			return !this.UseCartesianInterpolation;
		}

		/// <summary>
		/// Resets the <see cref="UseCartesianInterpolation"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetUseCartesianInterpolation()
		{
			this.UseCartesianInterpolation = true;
		}
		#endregion Public
		#endregion Properties

		#region Methods
		#region Public
		/// <summary>
		/// Determines whether the data type of the underlying image is supported by the specified axis.
		/// </summary>
		/// <param name="axis">The axis under test.</param>
		/// <returns>True if the axis supports the underlying image type; False otherwise.</returns>
		public bool CanUseAsAngleAxis(object axis)
		{
			return this.Implementation.CanUseAsAngleAxis(axis);
		}

		/// <summary>
		/// Determines whether the data type of the underlying image is supported by the specified axis.
		/// </summary>
		/// <param name="axis">The axis under test.</param>
		/// <returns>True if the axis supports the underlying image type; False otherwise.</returns>
		public bool CanUseAsRadiusAxis(object axis)
		{
			return this.Implementation.CanUseAsRadiusAxis(axis);
		}

		/// <summary>
		/// Gets the actual polar Item of this series based on the start and end index.
		/// </summary>
		/// <returns>The polar Item of this series.</returns>
		[Infragistics.Portable.Runtime.Unowned]
		public object[] GetPolarItems(int startIndex, int endIndex)
		{
			// The result comes straight from the implementation for the given index range. The
			// wrapper neither checks nor adjusts the range.
			return this.Implementation.GetPolarItems(startIndex, endIndex);
		}

		/// <summary>
		/// Resets all properties to their defaults and clears all bound properties.
		/// </summary>
		public override void Reset()
		{
			ResetAngleMemberAsLegendLabel();
			ResetAngleMemberAsLegendUnit();
			ResetAngleMemberPath();
			ResetClipSeriesToBounds();
			ResetIsCustomPolarMarkerStyleAllowed();
			ResetIsCustomPolarStyleAllowed();
			ResetItemSearchMode();
			ResetItemSearchThreshold();
			ResetMaximumMarkers();
			ResetRadiusMemberAsLegendLabel();
			ResetRadiusMemberAsLegendUnit();
			ResetRadiusMemberPath();
			ResetTrendLineBrush();
			ResetTrendLineDashArray();
			ResetTrendLinePeriod();
			ResetTrendLineThickness();
			ResetTrendLineType();
			ResetTrendLineZIndex();
			ResetUseCartesianInterpolation();
			// The axes are cleared after the plain properties, and the base reset runs last so the
			// MarkerSeries state is reset after the polar state.
			this.ResetInternal();
			base.Reset();
		}
		#endregion // Public
		#endregion Methods
	}

}
