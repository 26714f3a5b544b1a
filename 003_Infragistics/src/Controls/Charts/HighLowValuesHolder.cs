/*
 * Holds paired lists of high and low values and reports how many complete high/low pairs they can
 * form.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
	internal class HighLowValuesHolder : ValuesHolder
	{
		public IList<double> HighValues
		{
			get;
			set;
		}

		public IList<double> LowValues
		{
			get;
			set;
		}

		public override int Count
		{
			get
			{
				// If either list is unset there are no pairs; otherwise the shorter list sets the
				// count, so 5 highs and 3 lows give 3.
				if (HighValues == null || LowValues == null)
				{
					return 0;
				}
				return System.Math.Min(HighValues.Count, LowValues.Count);
			}
		}
	}
}
