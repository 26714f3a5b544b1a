using Infragistics.Collections;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// X and Y Axis Title Settings
	/// </summary>
	[WidgetFlattenedMemberInfoAttribute("{0}{1}")]

	internal class TitleSettings : AxisLabelSettings
	{
		
 #region Members

		#region Event Names

		internal const string AxisTitlePositionPropertyName = "AxisTitlePosition";

		#endregion // Event Names

		private AxisTitlePosition _titlePosition;
		internal const AxisTitlePosition PositionPropertyDefaultValue = AxisTitlePosition.Auto;
 #endregion // Members

 #region Properties

		#region Public Properties

		public TitleSettings()
		{
			HorizontalAlignment = HorizontalAlignment.Center;
			// NaN leaves each margin unset.
			LeftMargin = double.NaN;
			RightMargin = double.NaN;
			TopMargin = double.NaN;
			BottomMargin = double.NaN;
		}

		/// <summary>
		/// Specifies the position of the axis title relative to the axis labels.
		/// </summary>
		public AxisTitlePosition Position
		{
			get
			{
				return this._titlePosition;
			}
			set
			{
				// Keep the previous value so listeners receive both the old and the new position.
				// The event is raised even when the value is unchanged.
				AxisTitlePosition oldValue = this._titlePosition;
				this._titlePosition = value;

				this.RaisePropertyChanged(AxisTitlePositionPropertyName, oldValue, this._titlePosition);
			}
		}

		

		#endregion // Public Properties

		#region Internal Properties

		
		#endregion // Internal Properties

 #endregion // Properties

 #region Methods

		#region Public Methods
		#endregion // Public Methods

		#region Internal Methods
 #endregion // Internal Methods

		#region Overhidden/Overriden Virtual Methods

		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			// Until the settings belong to an axis inside a series viewer there is nothing to
			// redraw, so only the base handling runs.
			if (Axis == null || Axis.SeriesViewer == null)
				return;

			if (propertyName == AxisTitlePositionPropertyName)
			{
				// Flag the labels before rendering so that RenderAxis lays them out again around
				// the new title position.
				Axis.MustInvalidateLabels = true;

				// Render the Axis to apply the new positioning. We don't want
				// to invalidate the Axis because this will cause the Series to invalidate also.
				this.Axis.RenderAxis();
			}
        }

		#endregion Overhidden/Overriden Virtual Methods

		#region Private/Internal Methods

		#endregion // Private/Internal Methods
 #endregion // Methods
	}
}
