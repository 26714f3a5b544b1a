using System.Linq;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics;

namespace Infragistics.Controls.Charts
{
    /// <summary>
	/// A view of a <see cref="ScatterSeries"/> for the purposes of creating settings for rendering.
	/// </summary>
    internal class ScatterSeriesView : ScatterBaseView
	{
        #region Ctor

		/// <summary>
		/// Initializes a new instance of <see cref="ScatterSeriesView"/>.
		/// </summary>
		/// <param name="model">The <see cref="ScatterSeries"/> from which to create the view.</param>
		public ScatterSeriesView(ScatterSeries model) : base(model)
		{
            // Kept as a separately typed reference so scatter-specific members stay reachable
            // without casting the base model.
            this.ScatterSeriesModel = model;
		}

        #endregion Ctor

        #region Properties

        #region ScatterSeriesModel

        /// <summary>
        /// Gets a reference to the underlying <see cref="ScatterSeries"/> provided upon construction.
        /// </summary>
        [Portable.Runtime.Weak]
        protected ScatterSeries ScatterSeriesModel { get; set; }
        #endregion //ScatterSeriesModel

        #endregion // Properties

        #region Methods

        #region Init

        /// <summary>
        /// Called to setup objects used in rendering.
        /// </summary>
        public override void OnInit()
        {
            // The base setup runs first, so the marker type set below overrides whatever the base
            // assigned.
            base.OnInit();
            // Thumbnail views keep the marker type left by the base setup, so previews are not
            // given the scatter default marker.
            if (!this.IsThumbnailView)
            {
                this.MarkerModel.MarkerType = Defaults.MarkerSeries_MarkerType;
            }
        }

        #endregion //Init

        #region ApplyDropShadowDefaultSettings

        /// <summary>
        /// Sets model properties that utilize string backing.
        /// </summary>
        protected override void ApplyDropShadowDefaultSettings()
        {
			// The drop shadow here is a half-transparent grey, blurred by 3 and offset 2 down and
			// 2 right; the spline view uses a different offset.
			this.Model.ShadowColor = new Infragistics.Portable.Graphics.Media.Color() { ColorString = "rgba(95,95,95,0.5)" };
            this.Model.ShadowBlur = 3;
            this.Model.ShadowOffsetX = 2;
            this.Model.ShadowOffsetY = 2;
            // Each element casts its own shadow rather than the series sharing one shadow.
            this.Model.UseSingleShadow = false;
        }

        #endregion //ApplyDropShadowDefaultSettings

        #endregion
    }
}
