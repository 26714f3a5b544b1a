/*
 * Supplies high and low value columns that are built fresh on every read, each a FastItemColumn
 * constructed with two null arguments, rather than read from any series.
 */
using System.Windows;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
	internal class DefaultHighLowValueProvider : IHasHighLowValueCategory
	{
		public IFastItemColumn<double> HighColumn
		{
			get
			{
				return new FastItemColumn(null, null);
			}
		}

		public IFastItemColumn<double> LowColumn
		{
			get
			{
				return new FastItemColumn(null, null);
			}
		}
	}
}
