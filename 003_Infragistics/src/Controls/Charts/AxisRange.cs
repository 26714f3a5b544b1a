/*
 * Holds a minimum and maximum pair of doubles, set only by the constructor, and compares ranges by
 * value so that ranges with the same bounds are equal and hash alike.
 */
using System;

namespace Infragistics.Controls.Charts
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class AxisRange : IEquatable<AxisRange>
    {
        public AxisRange(double minimum, double maximum)
        {
            this.Minimum = minimum;
            this.Maximum = maximum;
        }

        public double Minimum { get; private set; }

        public double Maximum { get; private set; }

        [Infragistics.Portable.Runtime.DartClientName("equalsAxisRange")]
        public bool Equals(AxisRange other)
        {
            // Exact == on doubles means a NaN bound never matches, even when comparing an instance
            // with itself.
            return other != null && this.Minimum == other.Minimum && this.Maximum == other.Maximum;
        }

        public override bool Equals(object other)
        {
            return this.Equals(other as AxisRange);
        }

        public override int GetHashCode()
        {
            // XOR of the two hashes, so swapped bounds such as (0, 10) and (10, 0) collide.
            return this.Minimum.GetHashCode() ^ this.Maximum.GetHashCode();
        }
    }
}
