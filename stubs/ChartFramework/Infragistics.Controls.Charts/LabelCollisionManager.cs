// Stand-in for the chart engine's placer of callout labels next to their targets; this stand-in puts each label above its target and does no collision search.
using System;
using System.Collections.Generic;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    internal class LabelCollisionManager
    {
        private readonly List<LabelCollisionInfo> _labels = new List<LabelCollisionInfo>();
        private double _width;
        private double _height;

        /// <summary>
        /// The execution context, the candidate and allowed positions, the annealing step count and
        /// time, and the offsetting flag are all ignored here, whereas the chart engine's manager
        /// uses them to search for non-overlapping label positions.
        /// </summary>
        public LabelCollisionManager(double width, double height, Rect viewport, object executionContext, double padding,
            LabelCollisionManagerCollisionMode collisionMode, LabelCollisionPlacementPositions[] positions,
            int annealingStepCount, int annealingMilliseconds, bool isOffsettingEnabled, LabelCollisionPlacementPositions[] allowedPositions)
        {
            this._width = width;
            this._height = height;
            this.Viewport = viewport;
            this.Padding = padding;
            this.CollisionMode = collisionMode;
        }

        public event Action<List<LabelCollisionInfo>> LabelsMoved;

        public string CollisionChannel { get; set; }

        public object Owner { get; set; }

        public Rect Viewport { get; private set; }

        public double Padding { get; private set; }

        public LabelCollisionManagerCollisionMode CollisionMode { get; private set; }

        /// <summary>
        /// This count is fixed at 0 here, as is GetCurrentCollisionCount, and both boundary checks
        /// always give false, unlike the engine's manager, which reports the overlaps and boundary
        /// collisions it finds.
        /// </summary>
        public int CollisionsCount
        {
            get { return 0; }
        }

        public void Resize(double width, double height, Rect viewport)
        {
            this._width = width;
            this._height = height;
            this.Viewport = viewport;
        }

        public void AddLabel(LabelCollisionInfo label)
        {
            if (!this._labels.Contains(label))
            {
                this._labels.Add(label);
            }
            this.Place(label);
        }

        public void RemoveLabel(LabelCollisionInfo label)
        {
            this._labels.Remove(label);
        }

        public void MoveTarget(LabelCollisionInfo label)
        {
            this.Place(label);
        }

        public void FindOptimisticPosition(LabelCollisionInfo label, bool useExisting)
        {
            this.Place(label);
        }

        public int GetCurrentCollisionCount()
        {
            return 0;
        }

        public bool HasBoundaryCollisions()
        {
            return false;
        }

        public bool BoundaryCollisionsHavePotentialResolution()
        {
            return false;
        }

        public void StartCollision()
        {
            if (this.LabelsMoved != null)
            {
                this.LabelsMoved(new List<LabelCollisionInfo>(this._labels));
            }
        }

        public void Cancel()
        {
        }

        public void ClearMovedLabelsCache()
        {
        }

        public LabelCollisionInfo TestHit(Point position, bool isFinger)
        {
            foreach (LabelCollisionInfo label in this._labels)
            {
                if (Math.Abs(position.X - label.ActualCenterX) <= label.LabelHalfWidth &&
                    Math.Abs(position.Y - label.ActualCenterY) <= label.LabelHalfHeight)
                {
                    return label;
                }
            }
            return null;
        }

        private void Place(LabelCollisionInfo label)
        {
            label.TargetBox = new QuadTreeBoundingBox
            {
                CenterX = label.TargetX,
                CenterY = label.TargetY,
                HalfWidth = label.TargetHalfWidth,
                HalfHeight = label.TargetHalfHeight
            };
            label.ActualCenterX = label.TargetX;
            label.ActualCenterY = label.TargetY - label.TargetHalfHeight - this.Padding - label.LabelHalfHeight;
            label.ActualPosition = CalloutPlacementPositions.Top;
            label.ActualLabelBox = new QuadTreeBoundingBox
            {
                CenterX = label.ActualCenterX,
                CenterY = label.ActualCenterY,
                HalfWidth = label.LabelHalfWidth,
                HalfHeight = label.LabelHalfHeight
            };
        }
    }
}
