/*
 * Connects a DomainChart and its toolbar in both directions. GetDesiredToolbarActions walks the
 * action tree and sets checkbox states from the chart's current settings. OnToolCommandExecuting
 * sends a command, by its id, to a handler that writes chart properties. OnTargetPropertyChanged
 * turns chart property changes into ToolCommandStateChanged notifications through the
 * CommandChanged callback. The CommandInProgress flag, held for the length of a command, silences
 * those notifications while the provider changes the chart itself. Subclasses hook in through
 * three protected virtual methods.
 */
using System;
using System.Linq;
using Infragistics.Controls.Toolbar;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Controls;

namespace Infragistics.Controls.Charts
{
	[TSImportModule("igniteui-core/type", "TypeRegistrar")]
	internal class DomainChartToolbarProvider : IDomainChartToolbarProvider
	{
		public DomainChartToolbarProvider()
		{
		}

		/// <summary>
		/// Set to true only around the handler dispatch in OnToolCommandExecuting; while it is
		/// true, OnTargetPropertyChanged returns at once, so changes the toolbar makes raise no
		/// CommandChanged echo.
		/// </summary>
		protected bool CommandInProgress { get; set; }
		public object Container { get; set; }

		/// <summary>
		/// Optional listener; when it is null, NotifyCommandChanged sends nothing.
		/// </summary>
		public Action<ToolCommandStateChanged> CommandChanged { get; set; }

		/// <summary>
		/// Updates the given actions in place and returns the same array; an empty array comes back
		/// unchanged.
		/// </summary>
		public ToolActionInfo[] GetDesiredToolbarActions(DomainChart target, ToolActionInfo[] infos)
		{
			for (int i = 0; i < infos.Length; i++)
			{
				ConfigureActionState(target, infos[i]);
			}

			return infos;
		}

		/// <summary>
		/// Depth-first: child actions are configured before their parent, and every node, group or
		/// leaf, goes through the switch below and then the subclass override.
		/// </summary>
		void ConfigureActionState(DomainChart target, ToolActionInfo info)
		{
			if (info.Actions != null && info.Actions.Length > 0)
			{
				for (int i = 0; i < info.Actions.Length; i++)
				{
					ConfigureActionState(target, info.Actions[i]);
				}
			}
			
			string name = info.Name;
			switch (name)
			{
				// Each cast assumes an action with this name is a ToolActionCheckboxInfo; any
				// other type throws InvalidCastException.
				case "ShowCrosshairs":
					((ToolActionCheckboxInfo)info).IsChecked =
						target.CrosshairsDisplayMode != CrosshairsDisplayMode.None;
					break;
				// For a CategoryChart, the override called at the end sets this checkbox again
				// from XAxisMajorStroke.
				case "ShowGridlines":
					((ToolActionCheckboxInfo)info).IsChecked = target.CalloutsVisible;
					break;
				case "ShowValueLabels":
					((ToolActionCheckboxInfo)info).IsChecked = target.CalloutsVisible;
					break;
				case "ShowLastValueLabel":
					((ToolActionCheckboxInfo)info).IsChecked = target.FinalValueAnnotationsVisible;
					break;
				// The value-line cases only ever set IsChecked to true, and only when their mode
				// is in ValueLines. If ValueLines is null or lacks the mode, the checkbox keeps
				// the value it arrived with.
				case "MinValue":
					if (target.ValueLines != null)
					{
						ToolActionCheckboxInfo minInfo = (ToolActionCheckboxInfo)info;
						for (int i = 0; i < target.ValueLines.Count; i++)
						{
							if (target.ValueLines[i] == ValueLayerValueMode.GlobalMinimum)
							{
								minInfo.IsChecked = true;
								break;
							}	
						}
					}
					break;
				case "MaxValue":
					if (target.ValueLines != null)
					{
						ToolActionCheckboxInfo maxInfo = (ToolActionCheckboxInfo)info;
						for (int i = 0; i < target.ValueLines.Count; i++)
						{
							if (target.ValueLines[i] == ValueLayerValueMode.GlobalMaximum)
							{
								maxInfo.IsChecked = true;
								break;
							}	
						}
					}
					break;
				case "Average":
					if (target.ValueLines != null)
					{
						ToolActionCheckboxInfo avgInfo = (ToolActionCheckboxInfo)info;
						for (int i = 0; i < target.ValueLines.Count; i++)
						{
							if (target.ValueLines[i] == ValueLayerValueMode.GlobalAverage)
							{
								avgInfo.IsChecked = true;
								break;
							}	
						}
					}
					break;
				// Matches ValueLayerValueMode.Average, which is a different mode from the
				// GlobalAverage that the "Average" action checks.
				case "SeriesAvg":
					if (target.ValueLines != null)
					{
						ToolActionCheckboxInfo avgInfo = (ToolActionCheckboxInfo)info;
						for (int i = 0; i < target.ValueLines.Count; i++)
						{
							if (target.ValueLines[i] == ValueLayerValueMode.Average)
							{
								avgInfo.IsChecked = true;
								break;
							}	
						}
					}
					break;
			}
			// Runs after the base switch, so a subclass can overwrite any state set above.
			ConfigureActionStateOverride(target, info);
		}

		protected virtual void ConfigureActionStateOverride(DomainChart target, ToolActionInfo info)
		{

		}

		public void OnToolCommandExecuting(DomainChart target, ToolCommand command)
		{
			// A null id returns before the flag is touched.
			if (command.CommandId == null) return;

			CommandInProgress = true;
			// Ids not listed fall through and do nothing apart from toggling the flag.
			switch (command.CommandId)
			{
				case "ZoomReset":
					OnZoomResetCommand(target, command);
					break;
				case "ZoomIn":
					OnZoomInCommand(target, command);
					break;
				case "ZoomOut":
					OnZoomOutCommand(target, command);
					break;
				case "ShowCrosshairs":
					OnCrosshairsCommand(target, command);
					break;
				case "ShowGridlines":
					OnGridCommand(target, command);
					break;
				case "MaxValue":
					OnMaxValueCommand(target, command);
					break;
				case "MinValue":
					OnMinValueCommand(target, command);
					break;
				case "Average":
					OnAvgValueCommand(target, command);
					break;
				case "Exponential":
					OnExponentialCommand(target, command);
					break;
				case "Linear":
					OnLinearCommand(target, command);
					break;
				case "Logarithmic":
					OnLogarithmicCommand(target, command);
					break;
				case "SeriesAvg":
					OnSeriesAvgCommand(target, command);
					break;
				case "ShowValueLabels":
					OnShowValueLabels(target, command);
					break;
				case "ShowLastValueLabel":
					OnShowLastValueLabel(target, command);
					break;
			}
			CommandInProgress = false;
		}

		/// <summary>
		/// Only three properties are mapped here: crosshairs mode, checked unless None; callouts;
		/// and final value annotations. Value lines and trend lines send no notifications.
		/// </summary>
		public void OnTargetPropertyChanged(DomainChart target, string propertyName, object oldValue, object newValue)
		{
			// The early return also skips OnTargetPropertyChangedOverride, so subclasses are
			// silenced the same way.
			if (CommandInProgress) return;

			switch (propertyName)
			{
				case "CrosshairsDisplayMode":
					if (target.CrosshairsDisplayMode == CrosshairsDisplayMode.None)
					{
						NotifyCommandChanged("ShowCrosshairs", ToolCommandStateType.IsChecked, false);
					}
					else
					{
						NotifyCommandChanged("ShowCrosshairs", ToolCommandStateType.IsChecked, true);
					}
					break;
				case "CalloutsVisible":
					NotifyCommandChanged("ShowValueLabels", ToolCommandStateType.IsChecked, target.CalloutsVisible);
					break;
				case "FinalValueAnnotationsVisible":
					NotifyCommandChanged("ShowLastValueLabel", ToolCommandStateType.IsChecked, target.FinalValueAnnotationsVisible);
					break;
			}
			// Called for every property name, including those handled above.
			OnTargetPropertyChangedOverride(target, propertyName, oldValue, newValue);
		}

		protected virtual void OnTargetPropertyChangedOverride(DomainChart target, string propertyName, object oldValue, object newValue)
		{
		}

		protected void NotifyCommandChanged(string commandId, ToolCommandStateType stateType, object state)
		{
			if (CommandChanged != null)
			{
				CommandChanged(new ToolCommandStateChanged()
				{
					CommandId = commandId,
					StateType = stateType,
					State = state
				});
			}
		}

		/// <summary>
		/// Returns the Value of the first argument whose ArgumentName equals desiredCommand, or
		/// false when none matches. A command without that argument therefore acts as "turn off".
		/// Value must be a boxed bool, or the cast throws.
		/// </summary>
		protected bool IsCommandEnabled(ToolCommand command, string desiredCommand)
		{
			for (int i = 0; i < command.ArgumentsList.Count; i++)
			{
				var commandArg = command.ArgumentsList[i];
				if (commandArg.ArgumentName == desiredCommand)
				{
					return (bool)commandArg.Value;
				}
			}

			return false;
		}

		/// <summary>
		/// Turning crosshairs off sets the mode to None but leaves CrosshairsAnnotationEnabled as
		/// it was.
		/// </summary>
		void OnCrosshairsCommand(DomainChart target, ToolCommand command)
		{
			if (IsCommandEnabled(command, "ShowCrosshairs"))
			{
				target.CrosshairsDisplayMode = CrosshairsDisplayMode.Auto;
				target.CrosshairsAnnotationEnabled = true;
			}
			else
			{
				target.CrosshairsDisplayMode = CrosshairsDisplayMode.None;
			}
		}

		/// <summary>
		/// Empty here, so ShowGridlines has no effect on a chart without a subclass override.
		/// </summary>
		protected virtual void OnGridCommand(DomainChart target, ToolCommand command)
		{
		}

		/// <summary>
		/// The three fit handlers share one TrendLineType. Enabling one replaces any other, and
		/// disabling any of them sets None even when a different fit is active. For example, Linear
		/// on and then Exponential off gives None.
		/// </summary>
		void OnExponentialCommand(DomainChart target, ToolCommand command)
		{
			if (IsCommandEnabled(command, "Exponential"))
			{
				target.TrendLineType = TrendLineType.ExponentialFit;
			}
			else
			{
				target.TrendLineType = TrendLineType.None;
			}
		}

		void OnLinearCommand(DomainChart target, ToolCommand command)
		{
			if (IsCommandEnabled(command, "Linear"))
			{
				target.TrendLineType = TrendLineType.LinearFit;
			}
			else
			{
				target.TrendLineType = TrendLineType.None;
			}
		}

		void OnLogarithmicCommand(DomainChart target, ToolCommand command)
		{
			if (IsCommandEnabled(command, "Logarithmic"))
			{
				target.TrendLineType = TrendLineType.LogarithmicFit;
			}
			else
			{
				target.TrendLineType = TrendLineType.None;
			}
		}

		/// <summary>
		/// ValueLines and ValueLinesBrushes are kept parallel, so brush i belongs to line i.
		/// Enabling creates any missing collection, then appends a mode and a brush without
		/// checking for an existing entry. Enabling twice gives two GlobalMaximum lines.
		/// </summary>
		void OnMaxValueCommand(DomainChart target, ToolCommand command)
		{
			if (IsCommandEnabled(command, "MaxValue"))
			{
				if (target.ValueLines == null)
				{
					target.ValueLines = new ValueModeCollection();
				}
				if (target.ValueLinesBrushes == null)
				{
					target.ValueLinesBrushes = new BrushCollection();
				}
				target.ValueLines.Add(ValueLayerValueMode.GlobalMaximum);
				target.ValueLinesBrushes.Add(BrushUtil.FromArgb(255, 99, 208, 0));
			}
			else
			{
				// Removes every GlobalMaximum entry from both lists; i-- re-tests the slot the
				// next item slid into. With [Max, Max, Min], i=0 removes one, i goes back to 0 and
				// removes the second, then Min is kept.
				for (int i = 0; i < target.ValueLines.Count; i++)
				{
					if (target.ValueLines[i] == ValueLayerValueMode.GlobalMaximum)
					{
						target.ValueLines.RemoveAt(i);
						target.ValueLinesBrushes.RemoveAt(i);
						i--;
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as the max handler, for GlobalMinimum with its own brush.
		/// </summary>
		void OnMinValueCommand(DomainChart target, ToolCommand command)
		{
			if (IsCommandEnabled(command, "MinValue"))
			{
				if (target.ValueLines == null)
				{
					target.ValueLines = new ValueModeCollection();
				}
				if (target.ValueLinesBrushes == null)
				{
					target.ValueLinesBrushes = new BrushCollection();
				}
				target.ValueLines.Add(ValueLayerValueMode.GlobalMinimum);
				target.ValueLinesBrushes.Add(BrushUtil.FromArgb(255, 246, 93, 80));
			}
			else
			{
				for (int i = 0; i < target.ValueLines.Count; i++)
				{
					if (target.ValueLines[i] == ValueLayerValueMode.GlobalMinimum)
					{
						target.ValueLines.RemoveAt(i);
						target.ValueLinesBrushes.RemoveAt(i);
						i--;
					}
				}
			}
		}

		/// <summary>
		/// Same pattern, for GlobalAverage.
		/// </summary>
		void OnAvgValueCommand(DomainChart target, ToolCommand command)
		{
			if (IsCommandEnabled(command, "Average"))
			{
				if (target.ValueLines == null)
				{
					target.ValueLines = new ValueModeCollection();
				}
				if (target.ValueLinesBrushes == null)
				{
					target.ValueLinesBrushes = new BrushCollection();
				}
				target.ValueLines.Add(ValueLayerValueMode.GlobalAverage);
				target.ValueLinesBrushes.Add(BrushUtil.FromArgb(255, 248, 173, 118));
			}
			else
			{
				for (int i = 0; i < target.ValueLines.Count; i++)
				{
					if (target.ValueLines[i] == ValueLayerValueMode.GlobalAverage)
					{
						target.ValueLines.RemoveAt(i);
						target.ValueLinesBrushes.RemoveAt(i);
						i--;
					}
				}
			}
		}

		/// <summary>
		/// Same pattern, for the per-series Average mode.
		/// </summary>
		void OnSeriesAvgCommand(DomainChart target, ToolCommand command)
		{
			if (IsCommandEnabled(command, "SeriesAvg"))
			{
				if (target.ValueLines == null)
				{
					target.ValueLines = new ValueModeCollection();
				}
				if (target.ValueLinesBrushes == null)
				{
					target.ValueLinesBrushes = new BrushCollection();
				}
				target.ValueLines.Add(ValueLayerValueMode.Average);
				// A null entry keeps the two lists aligned by index without giving this line a
				// brush.
				Brush isNull = null;
				target.ValueLinesBrushes.Add(isNull);
			}
			else
			{
				for (int i = 0; i < target.ValueLines.Count; i++)
				{
					if (target.ValueLines[i] == ValueLayerValueMode.Average)
					{
						target.ValueLines.RemoveAt(i);
						target.ValueLinesBrushes.RemoveAt(i);
						i--;
					}
				}
			}
		}
		
		/// <summary>
		/// Sets the chart property straight from the argument. Any OnTargetPropertyChanged call
		/// made during this is ignored because CommandInProgress is set.
		/// </summary>
		void OnShowValueLabels(DomainChart target, ToolCommand command)
		{
			if (IsCommandEnabled(command, "ShowValueLabels"))
			{
				target.CalloutsVisible = true;
			}
			else
			{
				target.CalloutsVisible = false;
			}
		}

		void OnShowLastValueLabel(DomainChart target, ToolCommand command)
		{
			if (IsCommandEnabled(command, "ShowLastValueLabel"))
			{
				target.FinalValueAnnotationsVisible = true;
			}
			else
			{
				target.FinalValueAnnotationsVisible = false;
			}
		}

		/// <summary>
		/// Each zoom step passes a fixed 0.05 to the chart; the command carries no amount.
		/// </summary>
		void OnZoomInCommand(DomainChart target, ToolCommand command)
		{
			target.ZoomIn(0.05);
		}

		void OnZoomOutCommand(DomainChart target, ToolCommand command)
		{
			target.ZoomOut(0.05);
		}

		void OnZoomResetCommand(DomainChart target, ToolCommand command)
		{
			target.ResetZoom();
		}

	}
}
