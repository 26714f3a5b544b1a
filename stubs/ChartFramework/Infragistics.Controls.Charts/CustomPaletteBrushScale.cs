// Stand-in for the chart engine's CustomPaletteBrushScale: a brush scale over a custom palette.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class CustomPaletteBrushScale : BrushScale
    {
        internal override Infragistics.Win.DataVisualization.BrushScale CreateExternalObject()
        {
            this.ExternalObject = new Infragistics.Win.DataVisualization.CustomPaletteBrushScale(this);
            return this.ExternalObject;
        }

        // Select takes the brush at index (wrapping around); Interpolate spreads the palette over
        // total items and blends the two nearest brushes.
        public Brush GetBrush(int index, int total)
        {
            if (this.Brushes == null || this.Brushes.Count == 0)
            {
                return null;
            }
            if (this.BrushSelectionMode == BrushSelectionMode.Select || total <= 1 || this.Brushes.Count == 1)
            {
                return this.Brushes.SelectBrush(index);
            }
            double position = (double)index / (total - 1) * (this.Brushes.Count - 1);
            int low = (int)System.Math.Floor(position);
            int high = System.Math.Min(this.Brushes.Count - 1, low + 1);
            return BrushUtil.GetInterpolation(this.Brushes[low], position - low, this.Brushes[high], InterpolationMode.RGB);
        }

        private BrushSelectionMode _brushSelectionMode;

        public BrushSelectionMode BrushSelectionMode
        {
            get
            {
                return this._brushSelectionMode;
            }
            set
            {
                BrushSelectionMode oldValue = this._brushSelectionMode;
                this._brushSelectionMode = value;
                this.RaisePropertyChanged("BrushSelectionMode", oldValue, value);
            }
        }
    }
}
