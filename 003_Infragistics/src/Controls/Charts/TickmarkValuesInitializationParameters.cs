/*
 * Carries the inputs a tick value generator needs, including the visible and actual ranges,
 * resolution, interval choices, overrides, the viewport and window geometry, and scaling
 * callbacks. It only holds values and has no behavior of its own.
 */
using System;
using Infragistics.Portable.Components;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	internal class TickmarkValuesInitializationParameters
	{
		#region Properties


		public double VisibleMinimum
		{
			get;
			set;
		}

		public double VisibleMaximum
		{
			get;
			set;
		}

		public double ActualMinimum
		{
			get;
			set;
		}

		public double ActualMaximum
		{
			get;
			set;
		}


		public double Resolution
		{
			get;
			set;
		}

		public bool HasUserInterval
		{
			get;
			set;
		}

		/// <summary>
		/// LinearTickmarkValues uses this only when HasUserInterval is set, the value is positive,
		/// and it gives fewer than 1000 intervals over the visible range.
		/// </summary>
		public double UserInterval
		{
			get;
			set;
		}

		/// <summary>
		/// LinearTickmarkValues treats -1 as no override. Any other value replaces the chosen
		/// interval.
		/// </summary>
		public double IntervalOverride
		{
			get;
			set;
		}

		/// <summary>
		/// LinearTickmarkValues treats -1 as no override.
		/// </summary>
		public int MinorCountOverride
		{
			get; 
			set;
		}

		internal CategoryMode Mode 
		{ 
			get; 
			set; 
		}

		public int Mode2GroupCount
		{
			get;
			set;
		}

		public Rect Viewport
		{
			get;
			set;
		}

		public Rect Window
		{
			get;
			set;
		}

		public bool IsInverted
		{
			get;
			set;
		}

		// Delegate for getting a scaled value
		public Func<double, Rect, Rect, double> GetScaledValue
		{
			get;
			set;
		}

		
		public GetGroupCenterHandler GetGroupCenter
		{
			get;
			set;
		}

		public GetUnscaledGroupCenterHandler GetUnscaledGroupCenter
		{
			get;
			set;
		}

		/// <summary>
		/// LinearTickmarkValues uses a positive value as fixed minor tick spacing instead of
		/// dividing each major interval by the minor count.
		/// </summary>
		public double MinorInterval 
		{ 
			get; 
			set; 
		}
		
		public double HeuristicResolution { get; set; }
		#endregion // Properties
	}
}
