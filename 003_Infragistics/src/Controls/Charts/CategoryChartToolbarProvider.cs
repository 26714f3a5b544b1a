/*
 * Extends the base toolbar provider so the ShowGridlines action works on a CategoryChart, where
 * gridlines count as on whenever XAxisMajorStroke is non-null. Turning them off saves the current
 * stroke in a field and clears the property. Turning them on restores the saved brush, or the data
 * chart's DefaultAxisMajorStroke if nothing was saved.
 */
using Infragistics.Controls.Toolbar;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Controls;

namespace Infragistics.Controls.Charts
{
	internal class CategoryChartToolbarProvider : DomainChartToolbarProvider 
	{
		/// <summary>
		/// Last non-null stroke removed by turning gridlines off; it is not cleared on restore, so
		/// it stays the fallback for later toggles.
		/// </summary>
		Brush _xAxisMajorStrokeBrush;

		protected override void ConfigureActionStateOverride(DomainChart target, ToolActionInfo info)
		{
			CategoryChart view = (CategoryChart)target;
			switch (info.Name)
			{
				case "ShowGridlines":
					((ToolActionCheckboxInfo)info).IsChecked = view.XAxisMajorStroke != null;
					break;
			}
		}

		protected override void OnTargetPropertyChangedOverride(DomainChart target, string propertyName, object oldValue, object newValue)
		{
			CategoryChart view = (CategoryChart)target;
			switch (propertyName)
			{
				case "XAxisMajorStroke":
					// The base OnTargetPropertyChanged returns before reaching this while a
					// toolbar command runs, so only outside changes to the stroke are reported
					// here.
					NotifyCommandChanged("ShowGridlines", ToolCommandStateType.IsChecked, view.XAxisMajorStroke != null);
					break;
			}
		}

		protected override void OnGridCommand(DomainChart target, ToolCommand command)
		{
			CategoryChart view = (CategoryChart)target;
			if (IsCommandEnabled(command, "ShowGridlines"))
			{
				// Turning gridlines on while a stroke is already set leaves that stroke untouched.
				if (view.XAxisMajorStroke == null)
				{
					if (_xAxisMajorStrokeBrush != null)
					{
						view.XAxisMajorStroke = _xAxisMajorStrokeBrush;
					}
					else
					{
						view.XAxisMajorStroke = view.DataChart.DefaultAxisMajorStroke;
					}
				}
			}
			else
			{
				if (view.XAxisMajorStroke != null)
				{
					_xAxisMajorStrokeBrush = view.XAxisMajorStroke;
					view.XAxisMajorStroke = null;
				}
			}
		}
	}
}
