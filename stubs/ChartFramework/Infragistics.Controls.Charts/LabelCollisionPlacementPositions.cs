// Stand-in for the chart engine's placement positions the label collision manager may try; callers fill arrays of it straight from CalloutPlacementPositions values, so it converts from them.
using System;

namespace Infragistics.Controls.Charts
{
    internal struct LabelCollisionPlacementPositions : IEquatable<LabelCollisionPlacementPositions>
    {
        public static readonly LabelCollisionPlacementPositions Top = new LabelCollisionPlacementPositions(CalloutPlacementPositions.Top);
        public static readonly LabelCollisionPlacementPositions Left = new LabelCollisionPlacementPositions(CalloutPlacementPositions.Left);
        public static readonly LabelCollisionPlacementPositions Right = new LabelCollisionPlacementPositions(CalloutPlacementPositions.Right);
        public static readonly LabelCollisionPlacementPositions Bottom = new LabelCollisionPlacementPositions(CalloutPlacementPositions.Bottom);
        public static readonly LabelCollisionPlacementPositions TopLeft = new LabelCollisionPlacementPositions(CalloutPlacementPositions.TopLeft);
        public static readonly LabelCollisionPlacementPositions TopRight = new LabelCollisionPlacementPositions(CalloutPlacementPositions.TopRight);
        public static readonly LabelCollisionPlacementPositions BottomLeft = new LabelCollisionPlacementPositions(CalloutPlacementPositions.BottomLeft);
        public static readonly LabelCollisionPlacementPositions BottomRight = new LabelCollisionPlacementPositions(CalloutPlacementPositions.BottomRight);

        private readonly CalloutPlacementPositions _position;

        private LabelCollisionPlacementPositions(CalloutPlacementPositions position)
        {
            this._position = position;
        }

        public CalloutPlacementPositions Position
        {
            get { return this._position; }
        }

        public static implicit operator LabelCollisionPlacementPositions(CalloutPlacementPositions position)
        {
            return new LabelCollisionPlacementPositions(position);
        }

        public static implicit operator CalloutPlacementPositions(LabelCollisionPlacementPositions position)
        {
            return position._position;
        }

        public static bool operator ==(LabelCollisionPlacementPositions a, LabelCollisionPlacementPositions b)
        {
            return a._position == b._position;
        }

        public static bool operator !=(LabelCollisionPlacementPositions a, LabelCollisionPlacementPositions b)
        {
            return a._position != b._position;
        }

        public bool Equals(LabelCollisionPlacementPositions other)
        {
            return this._position == other._position;
        }

        public override bool Equals(object obj)
        {
            return obj is LabelCollisionPlacementPositions && this.Equals((LabelCollisionPlacementPositions)obj);
        }

        public override int GetHashCode()
        {
            return (int)this._position;
        }

        public override string ToString()
        {
            return this._position.ToString();
        }
    }
}
