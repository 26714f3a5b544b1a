/*
 * View for a polar scatter series that draws no path of its own. It keeps a typed model reference,
 * resets the marker type to the default on non-thumbnail initialization, and sets its own
 * drop-shadow defaults.
 */
using Infragistics.Controls.Charts;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;


namespace Infragistics.Controls.Charts
{
	#region PolarScatterSeriesView
	/// <summary>
	/// The PolarScatterSeries view.
	/// </summary>
	internal class PolarScatterSeriesView : PolarBaseView
	{
		#region Properties
		[WeakAttribute]
		protected PolarScatterSeries PolarScatterModel { get; set; }
		#endregion //Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="PolarScatterSeriesView"/> class.
		/// </summary>
		/// <param name="model">The model.</param>
		public PolarScatterSeriesView(PolarScatterSeries model) : base(model)
		{
			this.PolarScatterModel = model;
		}
		#endregion //Constructor

		#region Methods

		#region Public
		/// <summary>
		/// Called when the view has been initialized
		/// </summary>
		public override void OnInit()
		{
			base.OnInit();

			// Thumbnail views keep the marker type the model already has.
			if (!this.IsThumbnailView)
			{
				this.PolarScatterModel.MarkerType =
					Defaults.MarkerSeries_MarkerType;
			}
		}

		#endregion //Public
		/// <summary>
		/// Half-transparent gray shadow with blur 3, offset 2 right and 2 down, with
		/// UseSingleShadow off.
		/// </summary>
		protected override void ApplyDropShadowDefaultSettings()
		{
			var color = new Color();
			color.ColorString = "rgba(95,95,95,0.5)";
			this.Model.ShadowColor = color;
			this.Model.ShadowBlur = 3;
			this.Model.ShadowOffsetX = 2;
			this.Model.ShadowOffsetY = 2;
			this.Model.UseSingleShadow = false;

		}
		#endregion //Methods	
	}
	#endregion //PolarScatterSeriesView
}
