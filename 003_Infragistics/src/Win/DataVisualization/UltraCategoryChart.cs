using System;
using System.Collections.Generic;

using System.Collections.ObjectModel;

using System.ComponentModel;

using System.Drawing;

using System.Windows.Forms;



using Infragistics.Controls.Charts;

using Infragistics.Portable.Runtime;
using Infragistics.Licensing;



namespace Infragistics.Win.DataVisualization

{

	/// <summary>

	/// Represents an ultra category chart component.

	/// </summary>

	[System.Drawing.ToolboxBitmapAttribute(typeof(UltraCategoryChart), "ToolboxBitmaps.CLR4.UltraCategoryChart.png")]

	[UltraLicense("UltraCategoryChart")]

	[LicenseProvider(typeof(UltraLicenseProvider))]

	[WidgetIncludeBaseMembers]

	[Designer("Infragistics.Win.DataVisualization.Design.DVBaseControlDesigner, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb")]

	[DefaultProperty("DataSource")]

	[ToolboxItem(true)]

	public class UltraCategoryChart : UltraXYChart, IUltraLicensedComponent, ISupportInitialize

	{

		#region Member Variables



		// License information

		private UltraLicense license;



		private bool isInitializing = false;

		private Infragistics.Win.DataVisualization.BrushCollection brushes;

		private Infragistics.Win.DataVisualization.BrushCollection outlines;

		private Infragistics.Win.DataVisualization.BrushCollection trendLineBrushes;

		private Infragistics.Win.DataVisualization.BrushCollection markerBrushes;

		private Infragistics.Win.DataVisualization.BrushCollection markerOutlines;

		private Infragistics.Win.DataVisualization.BrushCollection negativeBrushes;

		private Infragistics.Win.DataVisualization.BrushCollection negativeOutlines;

		private Infragistics.Win.DataVisualization.BrushCollection defaultBrushes;

		private Infragistics.Win.DataVisualization.BrushCollection defaultOutlines;

		private Infragistics.Win.DataVisualization.BrushCollection defaultTrendLineBrushes;

		private Infragistics.Win.DataVisualization.BrushCollection defaultMarkerBrushes;

		private Infragistics.Win.DataVisualization.BrushCollection defaultMarkerOutlines;

		private Infragistics.Win.DataVisualization.BrushCollection defaultNegativeBrushes;

		private Infragistics.Win.DataVisualization.BrushCollection defaultNegativeOutlines;

		private List<BrushCollection> brushesToSync;



        #endregion // Member Variables



		#region Constructor



		public UltraCategoryChart()

			: this(new CategoryChart())

		{

		}



		internal UltraCategoryChart(CategoryChart impl)

			: base(impl)

		{

			try

			{

				// Validation throws when licensing fails for other reasons; only a missing file is
				// swallowed, leaving license null, which IUltraLicensedComponent.License then
				// returns.
				this.license = LicenseManager.Validate(typeof(UltraCategoryChart), this) as UltraLicense;



			}

            catch (System.IO.FileNotFoundException)

            {

                // Intentionally ignored.

            }



            // Runs after licensing so the control is wired to the engine even when the license
            // file is missing.
            this.OnCreateImplementation();

        }



		/// <summary>

		/// Gets or sets a <c>Double</c> value that represents extra padding to add when auto-expanding the margin.

		/// </summary>

		/// <remarks>

		/// This value determines the extra padding (in pixels) that the chart should add when it auto-expands its margin.

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_AutoExpandMarginExtraPadding")]		

		public double AutoExpandMarginExtraPadding

		{

			get

			{

				return this.Implementation.AutoExpandMarginExtraPadding;

			}

			set

			{

				this.Implementation.AutoExpandMarginExtraPadding = value;

			}

		}



		/// <summary>

		/// Returns whether the AutoExpandMarginExtraPadding should be serialized.

		/// </summary>

		protected bool ShouldSerializeAutoExpandMarginExtraPadding()

		{

			// The literal 2 is widened to double, so Equals compares 2.0 exactly; 2.0000001 counts
			// as changed.
			return !this.AutoExpandMarginExtraPadding.Equals(2);

		}



		/// <summary>

		/// Resets the AutoExpandMarginExtraPadding to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetAutoExpandMarginExtraPadding()

		{

			this.AutoExpandMarginExtraPadding = 2;

		}

		/// <summary>

		/// Gets or sets a <c>Double</c> value that represents the maximum margin value that will result from calling AutoExpandMargin.

		/// </summary>

		/// <remarks>

		/// This value determines the maximum size that the <i>AutoExpandMargin</i> method will expand the chart's margin to.

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_AutoExpandMarginMaximumValue")]		

		public double AutoExpandMarginMaximumValue

		{

			get

			{

				return this.Implementation.AutoExpandMarginMaximumValue;

			}

			set

			{

				this.Implementation.AutoExpandMarginMaximumValue = value;

			}

		}



		/// <summary>

		/// Returns whether the AutoExpandMarginMaximumValue should be serialized.

		/// </summary>

		protected bool ShouldSerializeAutoExpandMarginMaximumValue()

		{

			return !this.AutoExpandMarginMaximumValue.Equals(60);

		}



		/// <summary>

		/// Resets the AutoExpandMarginMaximumValue to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetAutoExpandMarginMaximumValue()

		{

			this.AutoExpandMarginMaximumValue = 60;

		}

		/// <summary>

		/// Gets or sets a <see cref="Infragistics.Win.DataVisualization.AutoMarginsAndAngleUpdateMode"/> value that determines if automatic margin and tick angle fuctions are enabled.

		/// </summary>

		/// <remarks>

		/// <para class="body">

		/// The <i>AutoMarginAndAngleUpdateMode</i> property determines when the automatic margin and tick angle calculations are executed.  If this property is set to 'None', automatic calculatin of margins will only occur if the <i>AutoExpandMargin</i> method is called or other operations which cause label dimensions to change.

		/// </para>

		/// </remarks>

		[LocalizedCategory("LC_Behavior")]

		[LocalizedDescription("LD_UltraCategoryChart_P_AutoMarginAndAngleUpdateMode")]

		public AutoMarginsAndAngleUpdateMode AutoMarginAndAngleUpdateMode

		{

			get

			{

				return (AutoMarginsAndAngleUpdateMode)this.Implementation.AutoMarginAndAngleUpdateMode;

			}

			set

			{

				this.Implementation.AutoMarginAndAngleUpdateMode = (Controls.Charts.AutoMarginsAndAngleUpdateMode)value;

			}

		}



		/// <summary>

		/// Returns whether the AutoMarginAndAngleUpdateMode should be serialized.

		/// </summary>

		protected bool ShouldSerializeAutoMarginAndAngleUpdateMode()

		{

			// Compared as uint because the enum is cast from the engine's own enum; both values
			// are unboxed to the same number.
			return (uint)this.AutoMarginAndAngleUpdateMode != (uint)AutoMarginsAndAngleUpdateMode.SizeChanging;

		}



		/// <summary>

		/// Resets the AutoMarginAndAngleUpdateMode to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetAutoMarginAndAngleUpdateMode()

		{

			this.AutoMarginAndAngleUpdateMode = AutoMarginsAndAngleUpdateMode.SizeChanging;

		}

		/// <summary>

		/// Gets or sets a <see cref="Infragistics.Win.DataVisualization.CategoryChartType"/> value that determines how the category chart is rendered.

		/// </summary>

		/// <seealso cref="Infragistics.Win.DataVisualization.CategoryChartType"/>

		[LocalizedDescription("LD_UltraCategoryChart_P_ChartType")]

		public CategoryChartType ChartType

		{

			get

			{

				return (CategoryChartType)this.Implementation.ChartType;

			}

			set

			{

				this.Implementation.ChartType = (Controls.Charts.CategoryChartType)value;

			}

		}



		/// <summary>

		/// Returns whether the ChartType should be serialized.

		/// </summary>

		protected bool ShouldSerializeChartType()

		{

			return this.ChartType != CategoryChartType.Auto;

		}



		/// <summary>

		/// Resets the ChartType to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetChartType()

		{

			this.ChartType = CategoryChartType.Auto;

		}

		#endregion //Constructor



		/// <summary>

		/// Returns the CategoryChart that underlies the UltraCategoryChart control

		/// </summary>

		internal Controls.Charts.CategoryChart Implementation

		{

			// The cast holds because both constructors pass a CategoryChart to the base.
			get { return (Controls.Charts.CategoryChart)this._implementation; }

		}



		/// <summary>

		/// Gets or sets a boolean value indicating whether labels for the current data category will be highlighted.

		/// </summary>

		/// <remarks>

		/// <p class="body"><see cref="Infragistics.Win.DataVisualization.UltraCategoryChart"/>.IsCategoryHighlightingEnabled is a <see cref="System.Boolean"/> value that determines whether labels for the current data category will be highlighted.

		/// A category is all of the data points that share a common x coordinate.  By default this is false.  Set this value to true to enable highlighting of both labels and markers.</p>

		/// <p class="body">Enabling this setting will enable highlighting of both labels and markers. Disabling this setting will disable highlighting of both labels and markers</p>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_IsCategoryHighlightingEnabled")]

		public bool IsCategoryHighlightingEnabled

		{

			get

			{

				return this.Implementation.IsCategoryHighlightingEnabled;

			}

			set

			{

				this.Implementation.IsCategoryHighlightingEnabled = value;

			}

		}



		/// <summary>

		/// Returns whether the IsCategoryHighlightingEnabled should be serialized.

		/// </summary>

		protected bool ShouldSerializeIsCategoryHighlightingEnabled()

		{

			// Default is false, so only a true value is written.
			return this.IsCategoryHighlightingEnabled;

		}



		/// <summary>

		/// Resets the IsCategoryHighlightingEnabled to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetIsCategoryHighlightingEnabled()

		{

			this.IsCategoryHighlightingEnabled = false;

		}

		/// <summary>

		/// Gets or sets a boolean value indicating whether labels for the current data item will be highlighted.

		/// </summary>

		/// <remarks>

		/// <para class="body"><see cref="Infragistics.Win.DataVisualization.UltraCategoryChart"/>.IsItemHighlightingEnabled is a <see cref="System.Boolean"/> value that determines whether labels for the current data item will be highlighted. 

		/// By default this is false.  Set this value to true to enable highlighting of both labels and markers.</para>

		/// <para class="body">Enabling this setting will enable highlighting of both labels and markers. Disabling this setting will disable highlighting of both labels and markers</para>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_IsItemHighlightingEnabled")]

		public bool IsItemHighlightingEnabled

		{

			get

			{

				return this.Implementation.IsItemHighlightingEnabled;

			}

			set

			{

				this.Implementation.IsItemHighlightingEnabled = value;

			}

		}



		/// <summary>

		/// Returns whether the IsItemHighlightingEnabled should be serialized.

		/// </summary>

		protected bool ShouldSerializeIsItemHighlightingEnabled()

		{

			return this.IsItemHighlightingEnabled;

		}



		/// <summary>

		/// Resets the IsItemHighlightingEnabled to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetIsItemHighlightingEnabled()

		{

			this.IsItemHighlightingEnabled = false;

		}

		/// <summary>

		/// Gets or sets a boolean value indicating whether the Spline LineSeries' shape is generated based the entire series.

		/// </summary>

		/// <remarks>

		/// <p class="body"><see cref="Infragistics.Win.DataVisualization.UltraCategoryChart"/>.IsSplineShapePartOfRange will determine the parameters used when the spline shape is smoothed.</p>

		/// <p class="body">When set to the default value of false, the spline 'curviness' will be based on the current scrolling view.  This means the shape of the series will differ on the display depending on how many points are currently visible in the plot area of the chart.</p>

		/// <p class="body">When this property is explicitly set to <b>true</b>, the shape will be based on the <em>total</em> number of series items in the source data.  This means that the shape of the series will be constant, regardless of how many points are visible in the plot area of the chart.</p>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_IsSplineShapePartOfRange")]

		public bool IsSplineShapePartOfRange

		{

			get

			{

				return this.Implementation.IsSplineShapePartOfRange;

			}

			set

			{

				this.Implementation.IsSplineShapePartOfRange = value;

			}

		}



		/// <summary>

		/// Returns whether the IsSplineShapePartOfRange should be serialized.

		/// </summary>

		protected bool ShouldSerializeIsSplineShapePartOfRange()

		{

			return this.IsSplineShapePartOfRange;

		}



		/// <summary>

		/// Resets the IsSplineShapePartOfRange to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetIsSplineShapePartOfRange()

		{

			this.IsSplineShapePartOfRange = false;

		}

		/// <summary>

		/// Gets or sets a boolean value indicating whether the transition in animation is enabled.

		/// </summary>

		[LocalizedDescription("LD_UltraCategoryChart_P_IsTransitionInEnabled")]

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

		/// Returns whether the IsTransitionInEnabled should be serialized.

		/// </summary>

		protected bool ShouldSerializeIsTransitionInEnabled()

		{

			// Default is true, so only a false value is written.
			return !this.IsTransitionInEnabled;

		}



		/// <summary>

		/// Resets the IsTransitionInEnabled to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetIsTransitionInEnabled()

		{

			this.IsTransitionInEnabled = true;

		}

		/// <summary>

		/// Gets or sets the <see cref="Infragistics.Win.DataVisualization.CategorySeriesMarkerCollisionAvoidance"/> when ChartType is set to StackedBar100; determines the logic used to avoid collisions between the markers of the stacked bars.

		/// </summary>

		/// <remarks>

		/// <p class="body">The value of this property controls the logic used to avoid collisions between the markers of the stacked bars. When the <see cref="Infragistics.Win.DataVisualization.UltraCategoryChart.ChartType"/> is set to <c><see cref="Infragistics.Win.DataVisualization.CategoryChartType.StackedBar100"/></c>, the markers' location is calculated using a percentage value and in general it is possible that because of round-off errors two data points that are to be placed at the same vertical position are actually 1 pixel off. The default value is <see cref="Infragistics.Win.DataVisualization.CategorySeriesMarkerCollisionAvoidance.Omit"/> which means that overlapping markers will be omitted. See the list of available values for other options.</p>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_MarkerCollisionAvoidance")]

		public CategorySeriesMarkerCollisionAvoidance MarkerCollisionAvoidance

		{

			get

			{

				return (CategorySeriesMarkerCollisionAvoidance)this.Implementation.MarkerCollisionAvoidance;

			}

			set

			{

				this.Implementation.MarkerCollisionAvoidance = (Controls.Charts.CategorySeriesMarkerCollisionAvoidance)value;

			}

		}



		/// <summary>

		/// Returns whether the MarkerCollisionAvoidance should be serialized.

		/// </summary>

		protected bool ShouldSerializeMarkerCollisionAvoidance()

		{

			return this.MarkerCollisionAvoidance != CategorySeriesMarkerCollisionAvoidance.Omit;

		}



		/// <summary>

		/// Resets the MarkerCollisionAvoidance to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetMarkerCollisionAvoidance()

		{

			this.MarkerCollisionAvoidance = CategorySeriesMarkerCollisionAvoidance.Omit;

		}

		/// <summary>

		/// Gets or sets a <c>Boolean</c> value that determines whether the chart automatically increases the left and right margin so initial axis labels do not run off the edge of the chart.

		/// </summary>

		[LocalizedCategory("LC_Behavior")]

		[LocalizedDescription("LD_UltraCategoryChart_P_ShouldAutoExpandMarginForInitialLabels")]

		public bool ShouldAutoExpandMarginForInitialLabels

		{

			get

			{

				return this.Implementation.ShouldAutoExpandMarginForInitialLabels;

			}

			set

			{

				this.Implementation.ShouldAutoExpandMarginForInitialLabels = value;

			}

		}



		/// <summary>

		/// Returns whether the ShouldAutoExpandMarginForInitialLabels should be serialized.

		/// </summary>

		protected bool ShouldSerializeShouldAutoExpandMarginForInitialLabels()

		{

			return !this.ShouldAutoExpandMarginForInitialLabels;

		}



		/// <summary>

		/// Resets the ShouldAutoExpandMarginForInitialLabels to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetShouldAutoExpandMarginForInitialLabels()

		{

			this.ShouldAutoExpandMarginForInitialLabels = true;

		}

		/// <summary>

		/// Gets or sets a <c>Boolean</c> value that determines whether the chart automatically applies auto-rotation of labels for initial data labels.

		/// </summary>

		/// <remarks>

		/// <para class="body">

		/// By default, labels initially rotate to 45 degrees because the label auto-rotation uses not the widest item, but the most of the standard gap. This property allows you to override this behavior and apply initial label rotation based on the largest label size.

		/// </para>

		/// </remarks>

		[LocalizedCategory("LC_Behavior")]

		[LocalizedDescription("LD_UltraCategoryChart_P_ShouldConsiderAutoRotationForInitialLabels")]

		public bool ShouldConsiderAutoRotationForInitialLabels

		{

			get

			{

				return this.Implementation.ShouldConsiderAutoRotationForInitialLabels;

			}

			set

			{

				this.Implementation.ShouldConsiderAutoRotationForInitialLabels = value;

			}

		}



		/// <summary>

		/// Returns whether the ShouldConsiderAutoRotationForInitialLabels should be serialized.

		/// </summary>

		protected bool ShouldSerializeShouldConsiderAutoRotationForInitialLabels()

		{

			return !this.ShouldConsiderAutoRotationForInitialLabels;

		}



		/// <summary>

		/// Resets the ShouldConsiderAutoRotationForInitialLabels to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetShouldConsiderAutoRotationForInitialLabels()

		{

			this.ShouldConsiderAutoRotationForInitialLabels = true;

		}

		/// <summary>

		/// Gets or sets a value indicating if a default tool tip is shown.

		/// </summary>

		/// <remarks>

		/// <p class="body">

		/// <b>ShowDefaultToolTip</b> is a <b>Boolean</b> value that determines whether a tool tip is shown on the chart.  By default the tool tip is shown.

		/// </p>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_ShowDefaultToolTip")]

		public bool ShowDefaultToolTip

		{

			get

			{

				return this.Implementation.ShowDefaultToolTip;

			}

			set

			{

				this.Implementation.ShowDefaultToolTip = value;

			}

		}



		/// <summary>

		/// Returns whether the ShowDefaultToolTip should be serialized.

		/// </summary>

		protected bool ShouldSerializeShowDefaultToolTip()

		{

			return !this.ShowDefaultToolTip;

		}



		/// <summary>

		/// Resets the ShowDefaultToolTip to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetShowDefaultToolTip()

		{

			this.ShowDefaultToolTip = true;

		}

		/// <summary>

		/// Gets or sets an <see cref="System.Int32"/> value that controls the duration of the transition in animation in milliseconds.

		/// </summary>

		/// <remarks>

		/// <p class="body">This value controls the duration of the transition in animation in milliseconds, if the animation has been enabled by setting the <see cref="Infragistics.Win.DataVisualization.UltraCategoryChart.IsTransitionInEnabled"/> to true.</p>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_TransitionInDuration")]

		public int TransitionInDuration

		{

			get

			{

				return this.Implementation.TransitionInDuration;

			}

			set

			{

				this.Implementation.TransitionInDuration = value;

			}

		}



		/// <summary>

		/// Returns whether the TransitionInDuration should be serialized.

		/// </summary>

		protected bool ShouldSerializeTransitionInDuration()

		{

			return this.TransitionInDuration != 1000;

		}



		/// <summary>

		/// Resets the TransitionInDuration to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetTransitionInDuration()

		{

			this.TransitionInDuration = 1000;

		}

		/// <summary>

		/// Gets or sets the <see cref="Infragistics.Win.DataVisualization.CategoryTransitionInMode"/> used when the transition in animation occurs.

		/// </summary>

		/// <remarks>

		/// <p class="body">This value controls the mode of the transition in animation. To enable the transition in animation, set the control's <see cref="Infragistics.Win.DataVisualization.UltraCategoryChart.IsTransitionInEnabled"/> to true.</p>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_TransitionInMode")]

		public CategoryTransitionInMode TransitionInMode

		{

			get

			{

				return (CategoryTransitionInMode)this.Implementation.TransitionInMode;

			}

			set

			{

				this.Implementation.TransitionInMode = (Controls.Charts.CategoryTransitionInMode)value;

			}

		}



		/// <summary>

		/// Returns whether the TransitionInMode should be serialized.

		/// </summary>

		protected bool ShouldSerializeTransitionInMode()

		{

			return this.TransitionInMode != CategoryTransitionInMode.Auto;

		}



		/// <summary>

		/// Resets the TransitionInMode to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetTransitionInMode()

		{

			this.TransitionInMode = CategoryTransitionInMode.Auto;

		}

		/// <summary>

		/// Gets or sets the <see cref="Infragistics.Win.DataVisualization.TransitionInSpeedType"/> for the transition in animation.

		/// </summary>

		/// <remarks>

		/// <p class="body">The transition in animation speed is based on swift (easing functions). Generally only the speed of the beginning of the animation is changed. The <see cref="Infragistics.Win.DataVisualization.TransitionInSpeedType.Accelerate">Accelerate</see>, <see cref="Infragistics.Win.DataVisualization.TransitionInSpeedType.Decelerate">Decelerate</see>, and <see cref="Infragistics.Win.DataVisualization.TransitionInSpeedType.AccelerateDecelerate">AccelerateDecelerate</see> options are all based on <see cref="http://msdn.microsoft.com/en-us/library/system.windows.media.animation.exponentialease(v=VS.95).aspx">ExponentialEase</see>.</p>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_TransitionInSpeedType")]

		public Infragistics.Win.DataVisualization.TransitionInSpeedType TransitionInSpeedType

		{

			get

			{

				return (TransitionInSpeedType)this.Implementation.TransitionInSpeedType;

			}

			set

			{

				this.Implementation.TransitionInSpeedType = (Controls.Charts.TransitionInSpeedType)value;

			}

		}



		/// <summary>

		/// Returns whether the TransitionInSpeedType should be serialized.

		/// </summary>

		protected bool ShouldSerializeTransitionInSpeedType()

		{

			return this.TransitionInSpeedType != Infragistics.Win.DataVisualization.TransitionInSpeedType.Auto;

		}



		/// <summary>

		/// Resets the TransitionInSpeedType to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetTransitionInSpeedType()

		{

			this.TransitionInSpeedType = Infragistics.Win.DataVisualization.TransitionInSpeedType.Auto;

		}

		/// <summary>

		/// Gets the calculated <c>XAxisActualMaximum</c> value of the X axis which is used to render the chart.

		/// </summary>

		/// <remarks>

		///	<p class="body">This value is different from the one provided by the <see cref="Infragistics.Win.DataVisualization.UltraCategoryChart.GetCurrentXAxisActualMaximum"/> method as it's based on the <i>API calculations</i> thus ignoring some of the chart measurements and these will be taken in the account when invoking the <see cref="Infragistics.Win.DataVisualization.UltraCategoryChart.GetCurrentXAxisActualMaximum">GetCurrentXAxisActualMaximum</see> method.</p>

		/// <p class="note"><b>Note: </b>In case of drastic scale changes it is recommended that the chart is fully relayed out and that the data is no longer in transition before using the obtained value.</p>

		/// </remarks>

		/// <seealso cref="Infragistics.Win.DataVisualization.UltraCategoryChart.GetCurrentXAxisActualMaximum"/>

		/// <seealso cref="Infragistics.Win.DataVisualization.UltraCategoryChart.XAxisActualMinimum"/>

		[Browsable(false)]

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

		public double XAxisActualMaximum

		{

			get

			{

				return this.Implementation.XAxisActualMaximum;

			}

		}

		/// <summary>

		/// Gets the calculated <c>XAxisActualMinimum</c> value of the X axis which is used to render the chart.

		/// </summary>

		/// <remarks>

		///	<p class="body">This value is different from the one provided by the <see cref="Infragistics.Win.DataVisualization.UltraCategoryChart.GetCurrentXAxisActualMinimum"/> method as it's based on the <i>API calculations</i> thus ignoring some of the chart measurements and these will be taken in the account when invoking the <see cref="Infragistics.Win.DataVisualization.UltraCategoryChart.GetCurrentXAxisActualMinimum">GetCurrentXAxisActualMinimum</see> method.</p>

		/// <p class="note"><b>Note: </b>In case of drastic scale changes it is recommended that the chart is fully relayed out and that the data is no longer in transition before using the obtained value.</p>

		/// </remarks>

		/// <seealso cref="Infragistics.Win.DataVisualization.UltraCategoryChart.GetCurrentXAxisActualMinimum"/>

		/// <seealso cref="Infragistics.Win.DataVisualization.UltraCategoryChart.XAxisActualMaximum"/>

		[Browsable(false)]

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

		public double XAxisActualMinimum

		{

			get

			{

				return this.Implementation.XAxisActualMinimum;

			}

		}

		/// <summary>

		/// Gets or sets a <c>Boolean</c> value that determines whether the chart uses an enhanced (but more processor intensive) logic for choosing the interval used by the X axis.

		/// </summary>

		/// <remarks>

		///	<p class="body">

		/// <c>XAxisEnhancedIntervalPreferMoreCategoryLabels</c> is a <c>Boolean</c> value that determines whether the chart uses an enhanced (but more processor intensive) logic for choosing the interval used by the X axis.  By default, the chart favors an interval that produces a good gap when there is a gap overlap (partial category spacing).  When this property is set to true, an expanded set of intervals are evaluated, and the one that shows the most category labels (for a given range of categories) while obeying other rules (label collisions, gaps are within a certain range, etc.) is chosen.  This property has no effect when data scrolling is in effect (<see cref="Infragistics.Win.DataVisualization.UltraXYChartBase.IsDataScrollingEnabled"/> is true).

		/// </p>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_XAxisEnhancedIntervalPreferMoreCategoryLabels")]		

		public bool XAxisEnhancedIntervalPreferMoreCategoryLabels

		{

			get

			{

				return this.Implementation.XAxisEnhancedIntervalPreferMoreCategoryLabels;

			}

			set

			{

				this.Implementation.XAxisEnhancedIntervalPreferMoreCategoryLabels = value;

			}

		}



		/// <summary>

		/// Returns whether the XAxisEnhancedIntervalPreferMoreCategoryLabels should be serialized.

		/// </summary>

		protected bool ShouldSerializeXAxisEnhancedIntervalPreferMoreCategoryLabels()

		{

			// This one defaults to true, so only false is serialized.
			return !this.XAxisEnhancedIntervalPreferMoreCategoryLabels;

		}



		/// <summary>

		/// Resets the XAxisEnhancedIntervalPreferMoreCategoryLabels to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetXAxisEnhancedIntervalPreferMoreCategoryLabels()

		{

			this.XAxisEnhancedIntervalPreferMoreCategoryLabels = true;

		}

		/// <summary>

		/// Gets or sets the amount of space that will be allocated for the width of a category ranges of the X axis.

		/// </summary>

		/// <remarks>

		///	<p class="body">

		/// <c>XAxisGap</c> is a double value that determines how much space is allocated for the width of a category range (i.e. the space between the ticks) on the X axis.  A value of 0.5, for instance, means that each category on the axis will take up half as much space as the distance from one category to the next.  The default value of 0 means that the gap sizing will be automatically determined based on the number of categories on the category axes.

		/// </p>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_XAxisGap")]

		public double XAxisGap

		{

			get

			{

				return this.Implementation.XAxisGap;

			}

			set

			{

				this.Implementation.XAxisGap = value;

			}

		}



		/// <summary>

		/// Returns whether the XAxisGap should be serialized.

		/// </summary>

		protected bool ShouldSerializeXAxisGap()

		{

			return !this.XAxisGap.Equals(0);

		}



		/// <summary>

		/// Resets the XAxisGap to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetXAxisGap()

		{

			this.XAxisGap = 0;

		}

		/// <summary>

		/// Gets or sets the internal value used to determine how frequently categoriy labels will be shown on the X axis.

		/// </summary>

		/// <remarks>

		///	<p class="body">

		/// <c>XAxisInterval</c> is a double value that determines how frequently categoriy labels will be shown on the X axis. It is automatically set by the system when painting items. The value you set may be overridden. It is used to determine which labels get drawn when it is time to do so.  For example, if this value were 4, then, every fourth category would get labeled and every fourth tick would appear slightly larger than the others.  The interval is scale-based rather than value based.  In a continuous chart, the interval could be 10.2345 or something similarly odd because it refers to the scale of the control, not the actual (numeric) values of the axis.

		/// </p>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_XAxisInterval")]

		public double XAxisInterval

		{

			get

			{

				return this.Implementation.XAxisInterval;

			}

			set

			{

				this.Implementation.XAxisInterval = value;

			}

		}



		/// <summary>

		/// Returns whether the XAxisInterval should be serialized.

		/// </summary>

		protected bool ShouldSerializeXAxisInterval()

		{

			return !this.XAxisInterval.Equals(0);

		}



		/// <summary>

		/// Resets the XAxisInterval to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetXAxisInterval()

		{

			this.XAxisInterval = 0;

		}

		/// <summary>

		/// Gets or sets the maximum number of points/categories shown on the x axis.

		/// </summary>

		/// <remarks>

		/// <p class="body">

		/// <c>XAxisMaximumGap</c> is a double value used to specify the maximum number of points/categories shown on the x axis.  When this value is specified, actual spacing between points may be increased in order to comply with the maximum.  This is particularly useful to keep bars from ever getting too wide or points away from eachother if there are only a few points shown.

		/// </p>

		/// </remarks>

		[LocalizedCategory("LC_Behavior")]

		[LocalizedDescription("LD_UltraCategoryChart_P_XAxisMaximumGap")]

		public double XAxisMaximumGap

		{

			get

			{

				return this.Implementation.XAxisMaximumGap;

			}

			set

			{

				this.Implementation.XAxisMaximumGap = value;

			}

		}



		/// <summary>

		/// Returns whether the XAxisMaximumGap should be serialized.

		/// </summary>

		protected bool ShouldSerializeXAxisMaximumGap()

		{

			return !this.XAxisMaximumGap.Equals(1);

		}



		/// <summary>

		/// Resets the XAxisMaximumGap to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetXAxisMaximumGap()

		{

			this.XAxisMaximumGap = 1;

		}

		/// <summary>

		/// Gets or sets a <c>Double</c> value that represents the minimum gap size allowed on the x axis.

		/// </summary>

		/// <remarks>

		/// <p class="body">The <c>XAxisMinimumGapSize</c> property dictates the gap size minimum for the X axis.  The gap size is measured in number of pixels between each category.</p>

		/// </remarks>

		[LocalizedCategory("LC_Behavior")]

		[LocalizedDescription("LD_UltraCategoryChart_P_XAxisMinimumGapSize")]

		public double XAxisMinimumGapSize

		{

			get

			{

				return this.Implementation.XAxisMinimumGapSize;

			}

			set

			{

				this.Implementation.XAxisMinimumGapSize = value;

			}

		}



		/// <summary>

		/// Returns whether the XAxisMinimumGapSize should be serialized.

		/// </summary>

		protected bool ShouldSerializeXAxisMinimumGapSize()

		{

			return !this.XAxisMinimumGapSize.Equals(0);

		}



		/// <summary>

		/// Resets the XAxisMinimumGapSize to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetXAxisMinimumGapSize()

		{

			this.XAxisMinimumGapSize = 0;

		}

		/// <summary>

		/// Gets or sets a <c>Double</c> value that represents x axis minor interval used for drawing minor ticks.

		/// </summary>

		/// <remarks>

		///	<p class="body">

		///<c>XAxisMinorInterval</c> is a <c>Double</c> value that specifies the XAxis minor ticks interval. If value is not set minor ticks is picked by the <see cref="Infragistics.Win.DataVisualization.UltraCategoryChart.XAxisInterval">XAxisInterval</see>. 

		/// </p>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_XAxisMinorInterval")]

		public double XAxisMinorInterval

		{

			get

			{

				return this.Implementation.XAxisMinorInterval;

			}

			set

			{

				this.Implementation.XAxisMinorInterval = value;

			}

		}



		/// <summary>

		/// Returns whether the XAxisMinorInterval should be serialized.

		/// </summary>

		protected bool ShouldSerializeXAxisMinorInterval()

		{

			return !this.XAxisMinorInterval.Equals(0);

		}



		/// <summary>

		/// Resets the XAxisMinorInterval to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetXAxisMinorInterval()

		{

			this.XAxisMinorInterval = 0;

		}

		/// <summary>

		/// Returns the resulting gap overlap (i.e. the percentage distance between the tick and the beginning of the box in relation to its width) that will result if a specified gap is applied.

		/// </summary>

		/// <remarks>

		/// <p class="body">

		/// <c>XAxisOverlap</c> is a <c>Double</c> value that represents the resulting gap overlap for either a category X axis, or for an numeric X2 axis when using the box type.  It is a percentage between 0.0 and 1.0 and represents the distance between the tick (center of the bar/box) and the beginning of the bar/box in relation to its total width.  This value only applies if a gap of 0 was specified which allows the chart to calculate the gap automatically to fit all of the bars inside of its plot area.

		/// </p>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_XAxisOverlap")]

		public double XAxisOverlap

		{

			get

			{

				return this.Implementation.XAxisOverlap;

			}

			set

			{

				this.Implementation.XAxisOverlap = value;

			}

		}



		/// <summary>

		/// Returns whether the XAxisOverlap should be serialized.

		/// </summary>

		protected bool ShouldSerializeXAxisOverlap()

		{

			return !this.XAxisOverlap.Equals(0);

		}



		/// <summary>

		/// Resets the XAxisOverlap to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetXAxisOverlap()

		{

			this.XAxisOverlap = 0;

		}

		/// <summary>

		/// Gets or sets a <c>Double</c> value that represents a category count that, if lower than the item range, will trigger category zooming.

		/// </summary>

		/// <remarks>

		/// <p class="body">The <c>XAxisZoomMaximumCategoryRange</c> dictates the behavior of category data scrolling. When the chart runs in category scrolling mode (<see cref="Infragistics.Win.DataVisualization.UltraXYChartBase.IsDataScrollingEnabled">IsDataScrollingEnabled</see> is true), the value of this property determines when the chart switches to category zooming. Once the number of visible items drops below the value of this property, the switch to category zooming is made. When the number of categories surpasses the value of this property, the chart switches back to items scrolling. The default value is 3.</p>

		///<seealso cref="UltraXYChartBase.IsDataScrollingEnabled" />

		/// </remarks>

		[LocalizedCategory("LC_Behavior")]

		[LocalizedDescription("LD_UltraCategoryChart_P_XAxisZoomMaximumCategoryRange")]

		public double XAxisZoomMaximumCategoryRange

		{

			get

			{

				return this.Implementation.XAxisZoomMaximumCategoryRange;

			}

			set

			{

				this.Implementation.XAxisZoomMaximumCategoryRange = value;

			}

		}



		/// <summary>

		/// Returns whether the XAxisZoomMaximumCategoryRange should be serialized.

		/// </summary>

		protected bool ShouldSerializeXAxisZoomMaximumCategoryRange()

		{

			return !this.XAxisZoomMaximumCategoryRange.Equals(3);

		}



		/// <summary>

		/// Resets the XAxisZoomMaximumCategoryRange to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetXAxisZoomMaximumCategoryRange()

		{

			this.XAxisZoomMaximumCategoryRange = 3;

		}

		/// <summary>

		/// Gets or sets a <c>Double</c> value that represents maximum number of items per category. if more items are initially loaded than this value, all items over this limit will be discarded.

		/// </summary>

		/// <remarks>

		///	<p class="body">

		///<c>XAxisZoomMaximumItemSpan</c> is a <c>Double</c> value that represents maximum number of items per category. if more items are initially loaded than this value, all items over this limit will be discarded.  Category scrolling will not exceed this value if it is not 0. This property is ignored when <see cref="Infragistics.Win.DataVisualization.UltraCategoryChart.XAxisZoomToCategoryRange">XAxisZoomToCategoryRange</see> is not 0.

		/// </p>

		/// </remarks>

		[LocalizedCategory("LC_Behavior")]

		[LocalizedDescription("LD_UltraCategoryChart_P_XAxisZoomMaximumItemSpan")]

		public double XAxisZoomMaximumItemSpan

		{

			get

			{

				return this.Implementation.XAxisZoomMaximumItemSpan;

			}

			set

			{

				this.Implementation.XAxisZoomMaximumItemSpan = value;

			}

		}



		/// <summary>

		/// Returns whether the XAxisZoomMaximumItemSpan should be serialized.

		/// </summary>

		protected bool ShouldSerializeXAxisZoomMaximumItemSpan()

		{

			// NaN never equals NaN with ==, but double.Equals treats two NaNs as equal, so this
			// returns false for the NaN default as intended.
			return !this.XAxisZoomMaximumItemSpan.Equals(double.NaN);

		}



		/// <summary>

		/// Resets the XAxisZoomMaximumItemSpan to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetXAxisZoomMaximumItemSpan()

		{

			this.XAxisZoomMaximumItemSpan = double.NaN;

		}

		/// <summary>

		/// Gets or sets a <c>Double</c> value that represents a specific number of categories to show at a time when data scrolling.

		/// </summary>

		/// <remarks>

		///	<p class="body"><b>XAxisZoomToCategoryRange</b> is a <c>Double</c> value used to specify the number of categories shown in the chart. When set to a valid value this will override the chart's data window (e.g. <see cref="Infragistics.Win.DataVisualization.UltraCategoryChart.XAxisZoomMaximumCategoryRange"/>) properties. Unlike the XAxisZoomToItemSpan which defines how many points are shown in each of the categories, this value defines how many categories are shown.  When this value is set and the chart is switching to 'data zooming' mode this will be the exact value used to zoom into the source data - there will be no automatic switching between zooming and scrolling modes based on the current data window settings.</p>

		/// <p class="body">The value of the XAxisZoomToCategoryRange is not enforced whenever the XAxisZoomMaximumCategoryRange is set greater than zero and the data has less number of categories to zoom into than the XAxisZoomMaximumCategoryRange value. In that case all the data will be displayed without any need for data scrolling or zooming.</p>

		/// <p class="body">This property defines a part of the category chart's data window and allows the developer to specify a number of categories that should be visible. To use this it is recommended that the <see cref="Infragistics.Win.DataVisualization.UltraXYChartBase.IsDataScrollingEnabled" /> (Data Scrolling Mode) property is set to 'true'. As the user scrolls, category scrolling will be used.</p>

		///<seealso cref="UltraCategoryChart.XAxisZoomToCategoryStart" />

		/// <seealso cref="UltraCategoryChart.XAxisZoomMaximumCategoryRange" />

		///<seealso cref="UltraXYChartBase.IsDataScrollingEnabled" />

		/// </remarks>

		[LocalizedCategory("LC_Behavior")]

		[LocalizedDescription("LD_UltraCategoryChart_P_XAxisZoomToCategoryRange")]

		public double XAxisZoomToCategoryRange

		{

			get

			{

				return this.Implementation.XAxisZoomToCategoryRange;

			}

			set

			{

				this.Implementation.XAxisZoomToCategoryRange = value;

			}

		}



		/// <summary>

		/// Returns whether the XAxisZoomToCategoryRange should be serialized.

		/// </summary>

		protected bool ShouldSerializeXAxisZoomToCategoryRange()

		{

			// Uses Equals, not !=, for the same reason: NaN != NaN is always true and would always
			// serialize.
			return !this.XAxisZoomToCategoryRange.Equals(double.NaN);

		}



		/// <summary>

		/// Resets the XAxisZoomToCategoryRange to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetXAxisZoomToCategoryRange()

		{

			this.XAxisZoomToCategoryRange = double.NaN;

		}

		/// <summary>

		/// Gets or sets a <c>Double</c> value that represents which category to start with when data scrolling.

		/// </summary>

		/// <remarks>

		///	<p class="body"><b>XAxisZoomToCategoryStart</b> is a <c>Double</c> value</p>

		///<seealso cref="UltraCategoryChart.XAxisZoomToCategoryRange" />

		/// </remarks>

		[LocalizedCategory("LC_Behavior")]

		[LocalizedDescription("LD_UltraCategoryChart_P_XAxisZoomToCategoryStart")]

		public double XAxisZoomToCategoryStart

		{

			get

			{

				return this.Implementation.XAxisZoomToCategoryStart;

			}

			set

			{

				this.Implementation.XAxisZoomToCategoryStart = value;

			}

		}



		/// <summary>

		/// Returns whether the XAxisZoomToCategoryStart should be serialized.

		/// </summary>

		protected bool ShouldSerializeXAxisZoomToCategoryStart()

		{

			// The NaN default relies on double.Equals treating NaN as equal to itself.
			return !this.XAxisZoomToCategoryStart.Equals(double.NaN);

		}



		/// <summary>

		/// Resets the XAxisZoomToCategoryStart to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetXAxisZoomToCategoryStart()

		{

			this.XAxisZoomToCategoryStart = double.NaN;

		}

		/// <summary>

		/// Gets or sets the number of points that will get coalesced together in each category (drawing only).

		/// </summary>

		/// <remarks>

		/// <p class="body">

		////<c>XAxisZoomToItemSpan</c> is a <c>Double</c> value that represents the number of points that will get coalesced together in each category (drawing only).  A category is the grouping of a set of data points that share a common x-coordinate.  In order to reduce the number of drawing operations to speed up rendering, you can define a number of series items that will be rendered/shown as part of the same bar or marker (merged together).  For example, if this value were set to 7, every level of the bars/markers drawn on the graph would represent seven data points.

		/// </p>

		/// </remarks>

		[LocalizedCategory("LC_Behavior")]

		[LocalizedDescription("LD_UltraCategoryChart_P_XAxisZoomToItemSpan")]

		public double XAxisZoomToItemSpan

		{

			get

			{

				return this.Implementation.XAxisZoomToItemSpan;

			}

			set

			{

				this.Implementation.XAxisZoomToItemSpan = value;

			}

		}



		/// <summary>

		/// Returns whether the XAxisZoomToItemSpan should be serialized.

		/// </summary>

		protected bool ShouldSerializeXAxisZoomToItemSpan()

		{

			// The NaN default relies on double.Equals treating NaN as equal to itself.
			return !this.XAxisZoomToItemSpan.Equals(double.NaN);

		}



		/// <summary>

		/// Resets the XAxisZoomToItemSpan to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetXAxisZoomToItemSpan()

		{

			this.XAxisZoomToItemSpan = double.NaN;

		}

		/// <summary>

		/// Gets or sets a <c>Boolean</c> value that determines whether the chart will abbreviate all values shown on the Y axis.

		/// </summary>

		/// <remarks>

		///	<p class="body">

		///<c>YAxisAbbreviateLargeNumbers</c> is a <c>Boolean</c> value that determines whether or not the chart will abbreviate the values shown on the Y axis.  When this is set to true, the number 1000 is shown as 1K, or 1500000 as 1.5M.

		/// </p>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_YAxisAbbreviateLargeNumbers")]

		public bool YAxisAbbreviateLargeNumbers

		{

			get

			{

				return this.Implementation.YAxisAbbreviateLargeNumbers;

			}

			set

			{

				this.Implementation.YAxisAbbreviateLargeNumbers = value;

			}

		}



		/// <summary>

		/// Returns whether the YAxisAbbreviateLargeNumbers should be serialized.

		/// </summary>

		protected bool ShouldSerializeYAxisAbbreviateLargeNumbers()

		{

			return !this.YAxisAbbreviateLargeNumbers;

		}



		/// <summary>

		/// Resets the YAxisAbbreviateLargeNumbers to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetYAxisAbbreviateLargeNumbers()

		{

			this.YAxisAbbreviateLargeNumbers = true;

		}

		/// <summary>

		/// Gets the calculated <c>YAxisActualMaximum</c> value of the Y axis which is used to render the chart.

		/// </summary>

		/// <remarks>

		///	<p class="body">This value is different from the one provided by the <see cref="Infragistics.Win.DataVisualization.UltraCategoryChart.GetCurrentYAxisActualMaximum"/> method as it's based on the <i>API calculations</i> thus ignoring some of the chart measurements and these will be taken in the account when invoking the <see cref="Infragistics.Win.DataVisualization.UltraCategoryChart.GetCurrentYAxisActualMaximum">GetCurrentYAxisActualMaximum</see> method.</p>

		/// <p class="note"><b>Note: </b>In case of drastic scale changes it is recommended that the chart is fully relayed out and that the data is no longer in transition before using the obtained value.</p>

		/// </remarks>

		/// <seealso cref="Infragistics.Win.DataVisualization.UltraCategoryChart.GetCurrentYAxisActualMaximum"/>

		/// <seealso cref="Infragistics.Win.DataVisualization.UltraCategoryChart.YAxisActualMinimum"/>

		[Browsable(false)]

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

		public double YAxisActualMaximum

		{

			get

			{

				return this.Implementation.YAxisActualMaximum;

			}

		}

		/// <summary>

		/// Gets the calculated <c>YAxisActualMinimum</c> value of the Y axis which is used to render the chart.

		/// </summary>

		/// <remarks>

		///	<p class="body">This value is different from the one provided by the <see cref="Infragistics.Win.DataVisualization.UltraCategoryChart.GetCurrentYAxisActualMinimum"/> method as it's based on the <i>API calculations</i> thus ignoring some of the chart measurements and these will be taken in the account when invoking the <see cref="Infragistics.Win.DataVisualization.UltraCategoryChart.GetCurrentYAxisActualMinimum">GetCurrentYAxisActualMinimum</see> method.</p>

		/// <p class="note"><b>Note: </b>In case of drastic scale changes it is recommended that the chart is fully relayed out and that the data is no longer in transition before using the obtained value.</p>

		/// </remarks>

		/// <seealso cref="Infragistics.Win.DataVisualization.UltraCategoryChart.GetCurrentYAxisActualMinimum"/>

		/// <seealso cref="Infragistics.Win.DataVisualization.UltraCategoryChart.YAxisActualMaximum"/>

		[Browsable(false)]

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

		public double YAxisActualMinimum

		{

			get

			{

				return this.Implementation.YAxisActualMinimum;

			}

		}

		/// <summary>

		/// Gets or sets a <see cref="Infragistics.Win.DataVisualization.AxisRangeBufferMode"/> value that determines whether auto-range buffering is applied.

		/// </summary>

		/// <remarks>

		///	<p class="body">The <c>YAxisAutoRangeBufferMode</c> property determines whether the axis min and/or max will be buffered.  If this value is 'None' then no buffering will be applied.  This property allows you to set the buffering mode to <see cref="Infragistics.Win.DataVisualization.AxisRangeBufferMode.MinOnly">Minimum Only</see> so that the maximum is not adjusted.</p>

		/// </remarks>

		[LocalizedCategory("LC_Behavior")]

		[LocalizedDescription("LD_UltraCategoryChart_P_YAxisAutoRangeBufferMode")]

		public AxisRangeBufferMode YAxisAutoRangeBufferMode

		{

			get

			{

				return (AxisRangeBufferMode)this.Implementation.YAxisAutoRangeBufferMode;

			}

			set

			{

				this.Implementation.YAxisAutoRangeBufferMode = (Controls.Charts.AxisRangeBufferMode)value;

			}

		}



		/// <summary>

		/// Returns whether the YAxisAutoRangeBufferMode should be serialized.

		/// </summary>

		protected bool ShouldSerializeYAxisAutoRangeBufferMode()

		{

			return this.YAxisAutoRangeBufferMode != AxisRangeBufferMode.Auto;

		}



		/// <summary>

		/// Resets the YAxisAutoRangeBufferMode to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetYAxisAutoRangeBufferMode()

		{

			this.YAxisAutoRangeBufferMode = AxisRangeBufferMode.Auto;

		}

		/// <summary>

		/// Gets or sets a <c>Boolean</c> value that determines whether the chart uses an enhanced (but more processor intensive) logic for choosing the interval used by the Y axis.

		/// </summary>

		/// <remarks>

		///	<p class="body">

		/// <c>YAxisEnhancedIntervalPreferMoreCategoryLabels</c> is a <c>Boolean</c> value that determines whether the chart uses an enhanced (but more processor intensive) logic for choosing the interval used by the Y axis.  By default, the chart favors an interval that produces a good spacing between labels in the axis (a better looking axis).  When this property is set to true, an expanded set of intervals are evaluated, and the one that shows the most category labels (for a given range of values) while obeying other rules (label collisions, gaps are within a certain range, etc.) is chosen.

		/// </p>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_YAxisEnhancedIntervalPreferMoreCategoryLabels")]		

		public bool YAxisEnhancedIntervalPreferMoreCategoryLabels

		{

			get

			{

				return this.Implementation.YAxisEnhancedIntervalPreferMoreCategoryLabels;

			}

			set

			{

				this.Implementation.YAxisEnhancedIntervalPreferMoreCategoryLabels = value;

			}

		}



		/// <summary>

		/// Returns whether the YAxisEnhancedIntervalPreferMoreCategoryLabels should be serialized.

		/// </summary>

		protected bool ShouldSerializeYAxisEnhancedIntervalPreferMoreCategoryLabels()

		{

			// Unlike the x-axis counterpart, this one defaults to false, so only true is
			// serialized.
			return this.YAxisEnhancedIntervalPreferMoreCategoryLabels;

		}



		/// <summary>

		/// Resets the YAxisEnhancedIntervalPreferMoreCategoryLabels to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetYAxisEnhancedIntervalPreferMoreCategoryLabels()

		{

			this.YAxisEnhancedIntervalPreferMoreCategoryLabels = false;

		}

		/// <summary>

		/// Gets or sets a <c>Boolean</c> value that determines whether the end of the axis range should be used when the axis is configured to not fit labels inside.

		/// </summary>

		/// <remarks>

		///	<p class="body">

		///<c>YAxisFavorLabellingScaleEnd</c> is a <c>Boolean</c> value that determines whether the end of the axis should be used when the axis is configured to not fit labels inside.  If this property is set to true, then the labels will be aligned to the end of the axis range.  Otherwise, the labels will be aligned so all of the labels are able to face the direction they are supposed to.

		/// </p>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_YAxisFavorLabellingScaleEnd")]

		public bool YAxisFavorLabellingScaleEnd

		{

			get

			{

				return this.Implementation.YAxisFavorLabellingScaleEnd;

			}

			set

			{

				this.Implementation.YAxisFavorLabellingScaleEnd = value;

			}

		}



		/// <summary>

		/// Returns whether the YAxisFavorLabellingScaleEnd should be serialized.

		/// </summary>

		protected bool ShouldSerializeYAxisFavorLabellingScaleEnd()

		{

			return !this.YAxisFavorLabellingScaleEnd;

		}



		/// <summary>

		/// Resets the YAxisFavorLabellingScaleEnd to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetYAxisFavorLabellingScaleEnd()

		{

			this.YAxisFavorLabellingScaleEnd = true;

		}

		/// <summary>

		/// Gets or sets an <c>Double</c> value that represents the internal value used to determine major line frequency for the Y axis.

		/// </summary>

		/// <remarks>

		///	<p class="body">

		///<c>YAxisInterval</c> is a <c>Double</c> value that determines the vertical spacing between tick marks along the Y-axis.

		/// </p>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_YAxisInterval")]

		public double YAxisInterval

		{

			get

			{

				return this.Implementation.YAxisInterval;

			}

			set

			{

				this.Implementation.YAxisInterval = value;

			}

		}



		/// <summary>

		/// Returns whether the YAxisInterval should be serialized.

		/// </summary>

		protected bool ShouldSerializeYAxisInterval()

		{

			// The NaN default relies on double.Equals treating NaN as equal to itself.
			return !this.YAxisInterval.Equals(double.NaN);

		}



		/// <summary>

		/// Resets the YAxisInterval to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetYAxisInterval()

		{

			this.YAxisInterval = double.NaN;

		}

		/// <summary>

		/// Gets or sets a boolean value indicating if the corresponding axis is logarithmic.

		/// </summary>

		/// <remarks>

		/// <p class="body">A logarithmic axis is better at showing quickly growing or quickly shrinking values.</p>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_YAxisIsLogarithmic")]

		public bool YAxisIsLogarithmic

		{

			get

			{

				return this.Implementation.YAxisIsLogarithmic;

			}

			set

			{

				this.Implementation.YAxisIsLogarithmic = value;

			}

		}



		/// <summary>

		/// Returns whether the YAxisIsLogarithmic should be serialized.

		/// </summary>

		protected bool ShouldSerializeYAxisIsLogarithmic()

		{

			return this.YAxisIsLogarithmic;

		}



		/// <summary>

		/// Resets the YAxisIsLogarithmic to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetYAxisIsLogarithmic()

		{

			this.YAxisIsLogarithmic = false;

		}

		/// <summary>

		/// Gets or sets an <c>Int32</c> value that represents the base of the logarithmic axis.

		/// </summary>

		/// <remarks>

		/// <p class="body">When the axis is logarithmic this value dictates the scale. Generally the labels and coordinates on the axis are based on the logarithm of this base.</p>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_YAxisLogarithmBase")]

		public int YAxisLogarithmBase

		{

			get

			{

				return this.Implementation.YAxisLogarithmBase;

			}

			set

			{

				this.Implementation.YAxisLogarithmBase = value;

			}

		}



		/// <summary>

		/// Returns whether the YAxisLogarithmBase should be serialized.

		/// </summary>

		protected bool ShouldSerializeYAxisLogarithmBase()

		{

			return this.YAxisLogarithmBase != 10;

		}



		/// <summary>

		/// Resets the YAxisLogarithmBase to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetYAxisLogarithmBase()

		{

			this.YAxisLogarithmBase = 10;

		}

		/// <summary>

		/// Gets or sets an <c>Double</c> value that represents the maximum overall value for the y-axis.

		/// </summary>

		/// <remarks>

		/// <p class="body"><b>YAxisMaximumValue</b> is a <c>Double</c> value that specifies the maximum value allowed for the Y axis.  It defaults to NaN which means that the axis will auto-range such that all of the data is showing in the plot area.</p>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_YAxisMaximumValue")]

		public double YAxisMaximumValue

		{

			get

			{

				return this.Implementation.YAxisMaximumValue;

			}

			set

			{

				this.Implementation.YAxisMaximumValue = value;

			}

		}



		/// <summary>

		/// Returns whether the YAxisMaximumValue should be serialized.

		/// </summary>

		protected bool ShouldSerializeYAxisMaximumValue()

		{

			// The NaN default relies on double.Equals treating NaN as equal to itself.
			return !this.YAxisMaximumValue.Equals(double.NaN);

		}



		/// <summary>

		/// Resets the YAxisMaximumValue to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetYAxisMaximumValue()

		{

			this.YAxisMaximumValue = double.NaN;

		}

		/// <summary>

		/// Gets or sets an <c>Double</c> value that represents the minimum overall value for the y-axis.

		/// </summary>

		/// <remarks>

		/// <p class="body">

		/// <b>YAxisMinimumValue</b> is a <c>Double</c> value that specifies the minimum value allowed for the Y axis.  It defaults to NaN which means that the axis will auto-range such that all of the data is showing in the plot area.</p>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_YAxisMinimumValue")]

		public double YAxisMinimumValue

		{

			get

			{

				return this.Implementation.YAxisMinimumValue;

			}

			set

			{

				this.Implementation.YAxisMinimumValue = value;

			}

		}



		/// <summary>

		/// Returns whether the YAxisMinimumValue should be serialized.

		/// </summary>

		protected bool ShouldSerializeYAxisMinimumValue()

		{

			// The NaN default relies on double.Equals treating NaN as equal to itself.
			return !this.YAxisMinimumValue.Equals(double.NaN);

		}



		/// <summary>

		/// Resets the YAxisMinimumValue to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetYAxisMinimumValue()

		{

			this.YAxisMinimumValue = double.NaN;

		}

		/// <summary>

		/// Gets or sets a <c>Double</c> value that represents y axis minor interval used for drawing minor ticks.

		/// </summary>

		/// <remarks>

		///	<p class="body">

		///<c>YAxisMinorInterval</c> is a <c>Double</c> value that specifies the YAxis minor ticks interval. If value is not set minor ticks is picked by the <see cref="Infragistics.Win.DataVisualization.UltraCategoryChart.YAxisInterval">YAxisInterval</see>. 

		/// </p>

		/// </remarks>

		[LocalizedDescription("LD_UltraCategoryChart_P_YAxisMinorInterval")]

		public double YAxisMinorInterval

		{

			get

			{

				return this.Implementation.YAxisMinorInterval;

			}

			set

			{

				this.Implementation.YAxisMinorInterval = value;

			}

		}



		/// <summary>

		/// Returns whether the YAxisMinorInterval should be serialized.

		/// </summary>

		protected bool ShouldSerializeYAxisMinorInterval()

		{

			return !this.YAxisMinorInterval.Equals(0);

		}



		/// <summary>

		/// Resets the YAxisMinorInterval to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]



		public void ResetYAxisMinorInterval()

		{

			this.YAxisMinorInterval = 0;

		}

		#region Methods

		#region Public

		/// <summary>

		/// Gets the current maximum value of the X axis which is used to render the chart.

		/// </summary>

		/// <returns>A double value with the maximum actual value.</returns>

		/// <remarks>

		/// <p class="body">

		/// <c>GetCurrentXAxisActualMaximum</c> is a method that returns the maximum actual value of the X axis that is used internally to render the chart.  The difference between this value and <see cref="Infragistics.Win.DataVisualization.UltraXYChart.XAxisMaximumValue">XAxisMaximumValue</see> is that while XAxisMaximumValue can return the NaN (indicating that its actual value has not been calculated yet), GetCurrentXAxisActualMaximum always returns the actual value.

		/// </p>

		/// </remarks>

		/// <seealso cref="Infragistics.Win.DataVisualization.UltraCategoryChart.GetCurrentXAxisActualMinimum"/>

		/// <seealso cref="Infragistics.Win.DataVisualization.UltraCategoryChart.XAxisActualMaximum"/>

		public double GetCurrentXAxisActualMaximum()

		{

			return this.Implementation.GetCurrentXAxisActualMaximum();



		}



		/// <summary>

		/// Gets the current minimum value of the X axis which is used to render the chart.

		/// </summary>

		/// <returns>A double value with the minimum actual value.</returns>

		/// <remarks>

		/// <p class="body">

		/// <c>GetCurrentXAxisActualMinimum</c> is a method that returns the minimum actual value of the X axis that is used internally to render the chart.  The difference between this value and <see cref="Infragistics.Win.DataVisualization.UltraXYChart.XAxisMinimumValue">XAxisMinimumValue</see> is that while XAxisMinimumValue can return the NaN (indicating that its actual value has not been calculated yet), GetCurrentXAxisActualMinimum always returns the actual value.

		/// </p>

		/// </remarks>

		/// <seealso cref="Infragistics.Win.DataVisualization.UltraCategoryChart.GetCurrentXAxisActualMaximum"/>

		/// <seealso cref="Infragistics.Win.DataVisualization.UltraCategoryChart.XAxisActualMinimum"/>

		public double GetCurrentXAxisActualMinimum()

		{

			return this.Implementation.GetCurrentXAxisActualMinimum();



		}



		/// <summary>

		/// Gets the current maximum value of the Y axis which is used to render the chart.

		/// </summary>

		/// <returns>A double value with the maximum actual value.</returns>

		/// <remarks>

		/// <p class="body">  

		/// <c>GetCurrentYAxisActualMaximum</c> is a method that returns the maximum actual value of the Y axis that is used internally to render the chart.  The difference between this value and <see cref="Infragistics.Win.DataVisualization.UltraCategoryChart.YAxisMaximumValue">YAxisMaximumValue</see> is that while YAxisMaximumValue can return the NaN (indicating that its actual value has not been calculated yet), GetCurrentYAxisActualMaximum always returns the actual value.

		/// </p>

		/// </remarks>

		/// <seealso cref="Infragistics.Win.DataVisualization.UltraCategoryChart.GetCurrentYAxisActualMinimum"/>

		/// <seealso cref="Infragistics.Win.DataVisualization.UltraCategoryChart.YAxisActualMaximum"/>

		public double GetCurrentYAxisActualMaximum()

		{

			return this.Implementation.GetCurrentYAxisActualMaximum();



		}



		/// <summary>

		/// Gets the current minimum value of the Y axis which is used to render the chart.

		/// </summary>

		/// <returns>A double value with the minimum actual value.</returns>

		/// <remarks>

		/// <p class="body">

		/// <c>GetCurrentYAxisActualMinimum</c> is a method that returns the minimum actual value of the Y axis that is used internally to render the chart.  The difference between this value and <see cref="Infragistics.Win.DataVisualization.UltraCategoryChart.YAxisMinimumValue">YAxisMinimumValue</see> is that while YAxisMinimumValue can return the NaN (indicating that its actual value has not been calculated yet), GetCurrentYAxisActualMinimum always returns the actual value.

		/// </p>

		/// </remarks>

		/// <seealso cref="Infragistics.Win.DataVisualization.UltraCategoryChart.GetCurrentYAxisActualMaximum"/>

		/// <seealso cref="Infragistics.Win.DataVisualization.UltraCategoryChart.YAxisActualMinimum"/>

		public double GetCurrentYAxisActualMinimum()

		{

			return this.Implementation.GetCurrentYAxisActualMinimum();



		}

		#endregion

		#region Internal

		/// <summary>
		/// Order matters: the proxy is sized to the current control size before the engine receives
		/// it as its container, so the engine starts with real dimensions.
		/// </summary>
		private void OnCreateImplementation()
        {

			// Set here because BackColor is hidden from the designer and never serialized; every
			// new chart starts white.
			this.BackColor = Color.White;

			this.Proxy = new GDIComponentProxy(this);

			// The size at construction is usually the default; OnHandleCreated resizes the proxy
			// again once the window exists.
			this.Proxy.OnResize(this.Width, this.Height);

			this.Implementation.ProvideContainer(this.Proxy);



			// The list must exist before any brush collection getter runs, since a getter called
			// during initialization adds to it.
			this.brushesToSync = new List<BrushCollection>();

		}

		#endregion





		/// <summary>

		/// Explicitly repositions the chart data for data scrolling if

		/// the layout has been changed. This method should be called when

		/// one of the UltraCategoryChart's properties dramatically effects

		/// its layout. E.g., if the <see cref="UltraXYChart.XAxisLabelTextStyle"/>'s

		/// <see cref="TextStyle.FontData"/> font size is increased by a

		/// factor of 5 the chart may need to call this to reposition the

		/// margin, etc.)

		/// </summary>

		/// <remarks>

		/// <p class="body"><c>RecalculateMarginAutoExpansion</c> is method that clients of the

		/// UltraCategoryChart component can call to explicitly reposition the chart data

		/// for data scrolling when it has been determined that the layout

		/// has changed and that this force re-calculation is needed.</p>

		/// </remarks>

		public void RecalculateMarginAutoExpansion()

		{

			this.Implementation.RecalculateMarginAutoExpansion();

		}

		#endregion //Methods



		#region Reset methods and Should Serialize methods

		/// <summary>

		/// Resets all of the component's properties/sub-properties to their default values.

		/// </summary>

		/// <remarks>

		/// <p class="body"><c>Reset</c> is method that invokes Reset on all the properties/sub-properties.  This includes axes properties, chart properties, brush collections, etc.</p>

		/// </remarks>

		public override void Reset()

		{

			// Reset all of the properties with a reset method

			this.ResetAutoExpandMarginExtraPadding();

			this.ResetAutoExpandMarginMaximumValue();

			this.ResetAutoMarginAndAngleUpdateMode();

			this.ResetChartType();

			this.ResetIsCategoryHighlightingEnabled();

			this.ResetIsItemHighlightingEnabled();

			this.ResetIsSplineShapePartOfRange();

			this.ResetIsTransitionInEnabled();

			this.ResetMarkerCollisionAvoidance();

			this.ResetShouldAutoExpandMarginForInitialLabels();

			this.ResetShouldConsiderAutoRotationForInitialLabels();

			this.ResetShowDefaultToolTip();

			this.ResetTransitionInDuration();

			this.ResetTransitionInMode();

			this.ResetTransitionInSpeedType();

			this.ResetXAxisEnhancedIntervalPreferMoreCategoryLabels();

			this.ResetXAxisGap();

			this.ResetXAxisInterval();

			this.ResetXAxisMaximumGap();

			this.ResetXAxisMinimumGapSize();

			this.ResetXAxisMinorInterval();

			this.ResetXAxisOverlap();

			this.ResetXAxisZoomMaximumCategoryRange();

			this.ResetXAxisZoomMaximumItemSpan();

			this.ResetXAxisZoomToCategoryRange();

			this.ResetXAxisZoomToCategoryStart();

			this.ResetXAxisZoomToItemSpan();

			this.ResetYAxisAbbreviateLargeNumbers();

			this.ResetYAxisAutoRangeBufferMode();

			this.ResetYAxisEnhancedIntervalPreferMoreCategoryLabels();

			this.ResetYAxisFavorLabellingScaleEnd();

			this.ResetYAxisInterval();

			this.ResetYAxisIsLogarithmic();

			this.ResetYAxisLogarithmBase();

			this.ResetYAxisMaximumValue();

			this.ResetYAxisMinimumValue();

			this.ResetYAxisMinorInterval();

			// Brush collections are reset after the scalar properties and before base.Reset, so
			// the base class runs on an already reset palette.
			this.ResetInternal();



			// Call the base reset as well

			base.Reset();

		}



		private void ResetInternal()

		{

			// Call Reset methods for any collection members

			this.ResetBrushes();

			this.ResetOutlines();

			this.ResetMarkerBrushes();

			this.ResetMarkerOutlines();

			this.ResetNegativeBrushes();

			this.ResetNegativeOutlines();

			this.ResetTrendLineBrushes();

		}



		#endregion 



		/// <summary>

		/// Used solely for designer support to visually denote presence of About dialog

		/// </summary>

		[DesignOnly(true)]

		[LocalizedCategory("LC_Design")]

		[LocalizedDescription("LD_UltraCategoryChart_P_About")]

		[EditorBrowsable(EditorBrowsableState.Never)]

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

		[Editor(typeof(AboutDialogEditor), typeof(System.Drawing.Design.UITypeEditor))]

		[ParenthesizePropertyName(true)]

		public object About { get { return null; } }



		#region IUltraLicensedComponent

		UltraLicense IUltraLicensedComponent.License 

		{ 

			// Null when the license file was missing at construction.
			get { return this.license; }

		}

		#endregion //IUltraLicensedComponent



        #region Events



        private AxisFormatLabelHandler _xAxisformatLabel;



        /// <summary>

        /// Fires when a label is rendered for the x axis.

        /// </summary>

        /// <remarks>

        /// <p class="note"><b>Note: </b>The handler receives an <see cref="Infragistics.Win.DataVisualization.AxisLabelInfo"/> which provides access to detailed info about the source of the label being rendered.  It contains the following information:

        /// <ul>

        /// <li>Item and HasItem properties provide the original source of the item for the label when the axis has items and this can be accessed through the <see cref="Infragistics.Win.DataVisualization.AxisLabelInfo.Item" /> and <see cref="Infragistics.Win.DataVisualization.AxisLabelInfo.HasItem" /> properties.</li>

        /// <li>Value returns the numeric value associated with the label (if the axis is numeric).</li>

        /// <li>DateValue and HasDate return the source for the value or item as a date.</li>

        /// </ul></p>

        /// </remarks>

        [LocalizedDescription("LD_UltraCategoryChart_E_XAxisFormatLabel")]

        public event AxisFormatLabelHandler XAxisFormatLabel

        {

        	add

        	{

        		this._xAxisformatLabel += value;

        		// Every add replaces the engine callback with a fresh lambda; it reads the field
        		// when called, so one installed callback serves all subscribers, and only the last
        		// handler's return value is used.
        		if (this._xAxisformatLabel != null)

        		{

        			this.Implementation.XAxisFormatLabel = (val) =>

        			{

                    	AxisLabelInfo info = new AxisLabelInfo();

                    	// The kind of value is tested in order double, DateTime, then anything
                    	// else; a boxed int or a null therefore lands in Item with HasItem set,
                    	// not in Value.
                    	if (val is double)

                    	{

                    		info.Value = (double)val;

                    	}

                    	else

                    	if (val is DateTime)

                    	{

                    		info.DateValue = (DateTime)val;

                    		info.HasDate = true;

                    	}

                    	else

                    	{

                    		info.Item = val;

                    		info.HasItem = true;

                    	}

        				return this._xAxisformatLabel(info);

        			};

        		}

        	}

        	remove

        	{

        		this._xAxisformatLabel -= value;

        		// The engine callback is removed only when the last subscriber leaves, so the
        		// engine goes back to its own label formatting.
        		if (this._xAxisformatLabel == null)

        			this.Implementation.XAxisFormatLabel = null;

        	}

        }



        private AxisFormatLabelHandler _yAxisFormatLabel;



        /// <summary>

        /// Fires when a label is rendered for the y axis.

        /// </summary>

        /// <remarks>

        /// <p class="note"><b>Note: </b>The handler receives an <see cref="Infragistics.Win.DataVisualization.AxisLabelInfo"/> which provides access to detailed info about the source of the label being rendered.  It contains the following information:

        /// <ul>

        /// <li>Item and HasItem properties provide the original source of the item for the label when the axis has items and this can be accessed through the <see cref="Infragistics.Win.DataVisualization.AxisLabelInfo.Item" /> and <see cref="Infragistics.Win.DataVisualization.AxisLabelInfo.HasItem" /> properties.</li>

        /// <li>Value returns the numeric value associated with the label (if the axis is numeric).</li>

        /// <li>DateValue and HasDate return the source for the value or item as a date.</li>

        /// </ul></p>

        /// </remarks>

        [LocalizedDescription("LD_UltraCategoryChart_E_YAxisFormatLabel")]

        public event AxisFormatLabelHandler YAxisFormatLabel

        {

        	add

        	{

        		this._yAxisFormatLabel += value;

        		if (this._yAxisFormatLabel != null)

        		{

        			this.Implementation.YAxisFormatLabel = (val) =>

        			{

        				AxisLabelInfo info = new AxisLabelInfo();

                    	// Same mapping as the x axis: only a boxed double fills Value, DateTime
                    	// fills DateValue, and anything else, null included, becomes Item.
                    	if (val is double)

                    	{

                    		info.Value = (double)val;

                    	}

                    	else

                    	if (val is DateTime)

                    	{

                    		info.DateValue = (DateTime)val;

                    		info.HasDate = true;

                    	}

                    	else

                    	{

                    		info.Item = val;

                    		info.HasItem = true;

                    	}



        				return this._yAxisFormatLabel(info);

        			};

        		}

        	}

        	remove

        	{

        		this._yAxisFormatLabel -= value;

        		// Clearing the engine callback on the last removal stops it from calling a null
        		// delegate.
        		if (this._yAxisFormatLabel == null)

        			this.Implementation.YAxisFormatLabel = null;

        	}

        }



        #endregion // Events



		#region Collection Properties



		/// <summary>

		/// Gets or sets the colors used to fill the interior of the chart elements (bars, columns, areas, etc.).

		/// </summary>

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]

		[LocalizedCategory("LC_Collection")]

		[LocalizedDescription("LD_UltraCategoryChart_P_Brushes")]

		public BrushCollection Brushes

		{

			get

			{

				if (brushes == null)

                {

					// The wrapper is created lazily around the engine's own collection; while
					// initializing it is built without immediate sync and queued so EndInit can
					// push its cached brushes in one pass.
					this.brushes = new BrushCollection(this.Implementation.Brushes, this.SyncImmediately);

					// Only wrappers created during BeginInit/EndInit are queued; one created
					// afterwards syncs as it changes and never enters brushesToSync.
					if (!this.SyncImmediately)

						this.brushesToSync.Add(this.brushes);

				}

				return brushes;

			}

			set

			{

				// The second clause forces the write when both sides are null-ish mismatched: a
				// null assignment while the cached wrapper is still null but the engine holds a
				// palette still clears the engine's brushes.
				if (this.brushes != value || (brushes == null && this.Implementation.Brushes != null))

				{

					this.brushes = value;

					if (this.brushes != null)

						this.Implementation.Brushes = this.brushes.Target;

					else

						this.Implementation.Brushes = null;

				}

			}

		}



		/// <summary>

		/// Returns whether the Brushes should be serialized.

		/// </summary>

		protected bool ShouldSerializeBrushes()

		{

			// Compared by content against the engine's default palette, so a collection that was
			// replaced but holds the same brushes is not serialized.
			return
				!BrushCollection.IsSameAs(this.Brushes, this.DefaultBrushes);

		}



		/// <summary>

		/// Description:	Resets the property to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]

		public void ResetBrushes()

		{

			// A clone is assigned so edits to Brushes never change the cached default used by
			// ShouldSerializeBrushes.
			this.Brushes = this.DefaultBrushes.CloneInternal();

		}

		/// <summary>

		/// Gets or sets the colors used to outline chart elements (bars, columns, areas, etc.).

		/// </summary>

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]

		[LocalizedCategory("LC_Collection")]

		[LocalizedDescription("LD_UltraCategoryChart_P_Outlines")]

		public BrushCollection Outlines

		{

			get

			{

				if (outlines == null)

                {

					this.outlines = new BrushCollection(this.Implementation.Outlines, this.SyncImmediately);

					if (!this.SyncImmediately)

						this.brushesToSync.Add(this.outlines);

				}

				return outlines;

			}

			set

			{

				if (this.outlines != value || (outlines == null && this.Implementation.Outlines != null))

				{

					this.outlines = value;

					if (this.outlines != null)

						this.Implementation.Outlines = this.outlines.Target;

					else

						this.Implementation.Outlines = null;

				}

			}

		}

		/// <summary>

		/// Returns whether the Outlines should be serialized.

		/// </summary>

		protected bool ShouldSerializeOutlines()

		{

			return
				!BrushCollection.IsSameAs(this.Outlines, this.DefaultOutlines);

		}



		/// <summary>

		/// Description:	Resets the property to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]

		public void ResetOutlines()

		{

			this.Outlines = this.DefaultOutlines.CloneInternal();

		}

		/// <summary>

		/// Gets or sets the colors used to render trendlines for data series.

		/// </summary>

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]

		[LocalizedCategory("LC_Collection")]

		[LocalizedDescription("LD_UltraCategoryChart_P_TrendLineBrushes")]

		public BrushCollection TrendLineBrushes

		{

			get

			{

				if (trendLineBrushes == null)

                {

					this.trendLineBrushes = new BrushCollection(this.Implementation.TrendLineBrushes, this.SyncImmediately);

					if (!this.SyncImmediately)

						this.brushesToSync.Add(this.trendLineBrushes);

				}

				return trendLineBrushes;

			}

			set

			{

				if (this.trendLineBrushes != value || (trendLineBrushes == null && this.Implementation.TrendLineBrushes != null))

				{

					this.trendLineBrushes = value;

					if (this.trendLineBrushes != null)

						this.Implementation.TrendLineBrushes = this.trendLineBrushes.Target;

					else

						this.Implementation.TrendLineBrushes = null;

				}

			}

		}

		/// <summary>

		/// Returns whether the TrendLineBrushes should be serialized.

		/// </summary>

		protected bool ShouldSerializeTrendLineBrushes()

		{

			return
				!BrushCollection.IsSameAs(this.TrendLineBrushes, this.DefaultTrendLineBrushes);

		}



		/// <summary>

		/// Description:	Resets the property to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]

		public void ResetTrendLineBrushes()

		{

			this.TrendLineBrushes = this.DefaultTrendLineBrushes.CloneInternal();

		}

		/// <summary>

		/// Gets or sets the colors used to fill the interior of individual series markers.

		/// </summary>

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]

		[LocalizedCategory("LC_Collection")]

		[LocalizedDescription("LD_UltraCategoryChart_P_MarkerBrushes")]

		public BrushCollection MarkerBrushes

		{

			get

			{

				if (markerBrushes == null)

                {

					this.markerBrushes = new BrushCollection(this.Implementation.MarkerBrushes, this.SyncImmediately);

					if (!this.SyncImmediately)

						this.brushesToSync.Add(this.markerBrushes);

				}

				return markerBrushes;

			}

			set

			{

				if (this.markerBrushes != value || (markerBrushes == null && this.Implementation.MarkerBrushes != null))

				{

					this.markerBrushes = value;

					if (this.markerBrushes != null)

						this.Implementation.MarkerBrushes = this.markerBrushes.Target;

					else

						this.Implementation.MarkerBrushes = null;

				}

			}

		}

		/// <summary>

		/// Returns whether the MarkerBrushes should be serialized.

		/// </summary>

		protected bool ShouldSerializeMarkerBrushes()

		{

			return
				!BrushCollection.IsSameAs(this.MarkerBrushes, this.DefaultMarkerBrushes);

		}



		/// <summary>

		/// Description:	Resets the property to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]

		public void ResetMarkerBrushes()

		{

			this.MarkerBrushes = this.DefaultMarkerBrushes.CloneInternal();

		}

		/// <summary>

		/// Gets or sets the colors used when to outline chart series markers.

		/// </summary>

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]

		[LocalizedCategory("LC_Collection")]

		[LocalizedDescription("LD_UltraCategoryChart_P_MarkerOutlines")]

		public BrushCollection MarkerOutlines

		{

			get

			{

				if (markerOutlines == null)

                {

					this.markerOutlines = new BrushCollection(this.Implementation.MarkerOutlines, this.SyncImmediately);

					if (!this.SyncImmediately)

						this.brushesToSync.Add(this.markerOutlines);

				}

				return markerOutlines;

			}

			set

			{

				if (this.markerOutlines != value || (markerOutlines == null && this.Implementation.MarkerOutlines != null))

				{

					this.markerOutlines = value;

					if (this.markerOutlines != null)

						this.Implementation.MarkerOutlines = this.markerOutlines.Target;

					else

						this.Implementation.MarkerOutlines = null;

				}

			}

		}

		/// <summary>

		/// Returns whether the MarkerOutlines should be serialized.

		/// </summary>

		protected bool ShouldSerializeMarkerOutlines()

		{

			return
				!BrushCollection.IsSameAs(this.MarkerOutlines, this.DefaultMarkerOutlines);

		}



		/// <summary>

		/// Description:	Resets the property to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]

		public void ResetMarkerOutlines()

		{

			this.MarkerOutlines = this.DefaultMarkerOutlines.CloneInternal();

		}

		/// <summary>

		/// Gets or sets the brushes used to [fill] negative items.

		/// </summary>

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]

		[LocalizedCategory("LC_Collection")]

		[LocalizedDescription("LD_UltraCategoryChart_P_NegativeBrushes")]

		public BrushCollection NegativeBrushes

		{

			get

			{

				if (negativeBrushes == null)

                {

					this.negativeBrushes = new BrushCollection(this.Implementation.NegativeBrushes, this.SyncImmediately);

					if (!this.SyncImmediately)

						this.brushesToSync.Add(this.negativeBrushes);

				}

				return negativeBrushes;

			}

			set

			{

				if (this.negativeBrushes != value || (negativeBrushes == null && this.Implementation.NegativeBrushes != null))

				{

					this.negativeBrushes = value;

					if (this.negativeBrushes != null)

						this.Implementation.NegativeBrushes = this.negativeBrushes.Target;

					else

						this.Implementation.NegativeBrushes = null;

				}

			}

		}

		/// <summary>

		/// Returns whether the NegativeBrushes should be serialized.

		/// </summary>

		protected bool ShouldSerializeNegativeBrushes()

		{

			return
				!BrushCollection.IsSameAs(this.NegativeBrushes, this.DefaultNegativeBrushes);

		}



		/// <summary>

		/// Description:	Resets the property to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]

		public void ResetNegativeBrushes()

		{

			this.NegativeBrushes = this.DefaultNegativeBrushes.CloneInternal();

		}

		/// <summary>

		/// Gets or sets the brushes used to [outline] negative items.

		/// </summary>

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]

		[LocalizedCategory("LC_Collection")]

		[LocalizedDescription("LD_UltraCategoryChart_P_NegativeOutlines")]

		public BrushCollection NegativeOutlines

		{

			get

			{

				if (negativeOutlines == null)

                {

					this.negativeOutlines = new BrushCollection(this.Implementation.NegativeOutlines, this.SyncImmediately);

					if (!this.SyncImmediately)

						this.brushesToSync.Add(this.negativeOutlines);

				}

				return negativeOutlines;

			}

			set

			{

				if (this.negativeOutlines != value || (negativeOutlines == null && this.Implementation.NegativeOutlines != null))

				{

					this.negativeOutlines = value;

					if (this.negativeOutlines != null)

						this.Implementation.NegativeOutlines = this.negativeOutlines.Target;

					else

						this.Implementation.NegativeOutlines = null;

				}

			}

		}

		/// <summary>

		/// Returns whether the NegativeOutlines should be serialized.

		/// </summary>

		protected bool ShouldSerializeNegativeOutlines()

		{

			return
				!BrushCollection.IsSameAs(this.NegativeOutlines, this.DefaultNegativeOutlines);

		}



		/// <summary>

		/// Description:	Resets the property to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]

		public void ResetNegativeOutlines()

		{

			this.NegativeOutlines = this.DefaultNegativeOutlines.CloneInternal();

		}

		/// <summary>

		/// A collection of <i>Infragistics.Win.DataVisualization.MarkerType</i> objects. Marker types are generally used to represent the points mapped from the data source or displayed on a chart view area. No marker types are added by default.

		/// </summary>

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]

		[LocalizedDescription("LD_UltraCategoryChart_P_MarkerTypes")]

		public Infragistics.Win.DataVisualization.MarkerTypeCollection MarkerTypes

		{

			get

			{

				// The double cast through object lets the engine collection be returned as the
				// external MarkerTypeCollection type.
				return (Infragistics.Win.DataVisualization.MarkerTypeCollection)(object)WidgetUtilities.ToExternalObject(this.Implementation.MarkerTypes);

			}

			set

			{

				this.Implementation.MarkerTypes = (Controls.Charts.MarkerTypeCollection)(object)WidgetUtilities.FromExternalObject(value);

			}

		}



		/// <summary>

		/// Returns whether the MarkerTypes should be serialized.

		/// </summary>

		protected bool ShouldSerializeMarkerTypes()

		{

			// A null or empty collection counts as default; ShouldSerialize reads MarkerTypes, so
			// it goes through the external-object conversion each time.
			return

				this.MarkerTypes != null && this.MarkerTypes.Count > 0;

		}



		/// <summary>

		/// Description:	Resets the property to its default value.

		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]

		public void ResetMarkerTypes()

		{

			// Clears in place rather than assigning a new collection, so existing references to
			// MarkerTypes see the reset.
			if (this.MarkerTypes != null)

				this.MarkerTypes.Clear();

		}

		#endregion //Collection Properties



		#region Private/Internal

		





		#region ISupportInitialize



		/// <summary>

		/// Signals the object that initialization is starting. 

		/// </summary>

		/// <remarks>

		/// <p class="body">When this method is invoked, the sync with the back-end model is suppressed for the applicable properties.</p>

		/// </remarks>

		void ISupportInitialize.BeginInit()

		{

			this.isInitializing = true;

		}



		/// <summary>

		/// Signals the object that initialization is complete. 

		/// </summary>

		/// <remarks>

		/// <p class="body">When this method is invoked, the sync with the back-end model is re-enabled for applicable properties.

		/// Brush collections created during initialization are synchronized when EndInit is invoked.</p>

		/// </remarks>

		void ISupportInitialize.EndInit()

		{

			// This must come before the flush so SyncImmediately is true again for any collection
			// touched during it.
			this.isInitializing = false;



			// Every wrapper queued while initializing is flushed here, after isInitializing is
			// cleared, so any wrapper created from now on syncs immediately rather than being
			// queued again.
			foreach (var brushes in this.brushesToSync)

				brushes.SyncCachedBrushes();



			// Clearing keeps a second BeginInit/EndInit pair from re-syncing wrappers that were
			// already flushed.
			this.brushesToSync.Clear();

		}

		#endregion //ISupportInitialize





		internal bool IsInitializing { get { return isInitializing; } }

		/// <summary>
		/// Exposes the protected DesignMode to code in the same assembly.
		/// </summary>
		internal bool IsDesignMode { get { return DesignMode; } }







		private BrushCollection DefaultBrushes { get { this.VerifyDefaultBrushCollectionsCreated(); return this.defaultBrushes; } }



		private BrushCollection DefaultOutlines { get { this.VerifyDefaultBrushCollectionsCreated(); return this.defaultOutlines; } }



		private BrushCollection DefaultTrendLineBrushes { get { this.VerifyDefaultBrushCollectionsCreated(); return this.defaultTrendLineBrushes; } }



		private BrushCollection DefaultMarkerBrushes { get { this.VerifyDefaultBrushCollectionsCreated(); return this.defaultMarkerBrushes; } }



		private BrushCollection DefaultMarkerOutlines { get { this.VerifyDefaultBrushCollectionsCreated(); return this.defaultMarkerOutlines; } }



		private BrushCollection DefaultNegativeBrushes { get { this.VerifyDefaultBrushCollectionsCreated(); return this.defaultNegativeBrushes; } }



		private BrushCollection DefaultNegativeOutlines { get { this.VerifyDefaultBrushCollectionsCreated(); return this.defaultNegativeOutlines; } }





		/// <summary>
		/// Derived from isInitializing: false between BeginInit and EndInit, true at all other
		/// times, including before BeginInit is ever called.
		/// </summary>
		private bool SyncImmediately { get { return !this.isInitializing; } }





		private void VerifyDefaultBrushCollectionsCreated()

		{

			// defaultBrushes doubles as the flag for all seven defaults, because they are always
			// created together below; assigning it alone elsewhere would leave the others null.
			if (this.defaultBrushes != null)

				return;



			// The defaults are read once from the engine's palette and cached for the life of the
			// control; later palette changes are not picked up.
			Infragistics.Controls.Charts.DefaultPaletteInfo info = Infragistics.Controls.Charts.SeriesViewerViewManager.GetDefaultPalette();



			this.defaultBrushes = new BrushCollection(info.Brushes);



			this.defaultOutlines = new BrushCollection(info.Outlines);



			this.defaultTrendLineBrushes = new BrushCollection(info.TrendLineBrushes);



			this.defaultMarkerBrushes = new BrushCollection(info.MarkerBrushes);



			this.defaultMarkerOutlines = new BrushCollection(info.MarkerOutlines);



			this.defaultNegativeBrushes = new BrushCollection(info.NegativeBrushes);



			this.defaultNegativeOutlines = new BrushCollection(info.NegativeOutlines);



		}



		/// <summary>

		/// Raised when the Control's windows handle is created.

		/// </summary>

		/// <param name="e"></param>

		protected override void OnHandleCreated(EventArgs e)

		{

			base.OnHandleCreated(e);



			// Repeats the resize after the handle exists so the proxy matches the final control
			// size, which may differ from the size seen in the constructor.
			this.Proxy.OnResize(this.Width, this.Height);

		}



		/// <summary>

		/// Returns or sets the background color of the object.

		/// </summary>

		/// <remarks>

		/// <p class="body">

		/// This property is hidden from the designer; the control sets it to White when created.

		/// </p>

		/// </remarks>

		[Browsable(false)]

		[EditorBrowsable(EditorBrowsableState.Never)]

		public override System.Drawing.Color BackColor

		{

			get

			{

				return base.BackColor;

			}



			set

			{

				base.BackColor = value;

			}

		}





		/// <summary>

		/// Returns or sets the font of the text displayed by the control.

		/// </summary>

		[Browsable(false)]

		[EditorBrowsable(EditorBrowsableState.Never)]

		public override System.Drawing.Font Font

		{

			get

			{

				return base.Font;

			}

			set

			{

				base.Font = value;

			}

		}

		

		

		/// <summary>

		/// Returns or sets the foreground color of the object.

		/// </summary>

		[Browsable(false)]

		[EditorBrowsable(EditorBrowsableState.Never)]

		public override System.Drawing.Color ForeColor

		{

			get

			{

				return base.ForeColor;

			}

			set

			{

				base.ForeColor = value;

			}

		}

		#endregion //Private/Internal

	}

}
