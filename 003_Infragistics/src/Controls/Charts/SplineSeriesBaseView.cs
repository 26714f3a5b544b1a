/*
 * Base view shared by spline chart series. It keeps a typed reference to its spline model and
 * works out the sampling resolution for spline rasterizing from the viewer's pixel scaling ratio.
 * It also supplies the default drop-shadow settings that are written onto the model.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    internal class SplineSeriesBaseView : AnchoredCategorySeriesView
    {
        /// <summary>
        /// Typed alias of the model passed to the constructor, so members specific to splines can
        /// be reached without casting the base Model.
        /// </summary>
        [Weak]
		protected SplineSeriesBase SplineBaseModel
		{
			get;
			set;
		}

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SplineSeriesBaseView"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public SplineSeriesBaseView( SplineSeriesBase model )
            : base( model )
        {
            this.SplineBaseModel = model;
        }
        #endregion  // Constructor

        #region Properties

        #region Public Properties

        #region ResolveSplineSeriesResolution
        /// <summary>
        /// Returns 1/(3 × ratio), with a floor of 0.3. With no viewer the ratio stays 1, which
        /// gives about 0.333. A ratio of 2 gives about 0.167, which is raised to 0.3. So any ratio
        /// above about 1.11 yields exactly 0.3.
        /// </summary>
        public double ResolveSplineSeriesResolution()
        {
            //its 1 by default
            double ratio = 1;
            var viewer = SplineBaseModel.SeriesViewer;
            if(viewer != null)
            {
                //get pixelRatio
                ratio = viewer.ActualPixelScalingRatio;
            }
            //make sure we return the minimum threshold of 0.3
            return Math.Max(1 / (ratio * 3), 0.3);
        }
        #endregion //ResolveSplineSeriesResolution

        #endregion // Public Properties

        #endregion // Properties

        #region Base class overrides

        #region ApplyDropShadowDefaultSettings
        /// <summary>
        /// Writes the shadow defaults directly onto the model: a half-transparent grey, blur 3,
        /// offset 1 to the right and 4 down, with UseSingleShadow turned off.
        /// </summary>
        protected override void ApplyDropShadowDefaultSettings()
        {
            Color value = new Color();
            value.ColorString = "rgba(95,95,95,0.5)";
            this.Model.ShadowColor = value;
            this.Model.ShadowBlur = 3D;
            this.Model.ShadowOffsetX = 1D;
            this.Model.ShadowOffsetY = 4D;
            this.Model.UseSingleShadow = false;
        }

        #endregion //ApplyDropShadowDefaultSettings
        #endregion // Base class overrides
    }
}
