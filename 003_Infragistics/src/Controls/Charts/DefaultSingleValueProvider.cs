/*
 * Supplies a value column over a newly created items source with a null member path, building a
 * new column on each read.
 */
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	internal class DefaultSingleValueProvider : IHasSingleValueCategory
	{
		#region Properties
		public IFastItemColumn<double> ValueColumn
		{
			get
			{
				return new FastItemColumn(new FastItemsSource(), (string)null);
			}
		}
		#endregion // Properties
	}
}
