/*
 * Base for holders of two bucket Y values and two temporary Y values, with an item count.
 */
namespace Infragistics.Controls.Charts
{
    internal abstract class ValuesHolder
    {
		public double BucketY0 { get; set; }
		public double BucketY1 { get; set; }
		public double TempY0 { get; set; }
		public double TempY1 { get; set; }
		public abstract int Count { get; }
	}
}
