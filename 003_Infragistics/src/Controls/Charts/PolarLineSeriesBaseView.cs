/*
 * Shared view base for polar line-style series: it keeps a typed reference to its model and sets
 * default drop-shadow values, which subclasses may replace with their own.
 */
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable;
using Infragistics.Portable.Controls.Charts;
using Infragistics.Portable.Components.UI;


using Infragistics.Portable.Runtime;

using Infragistics.Portable.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
	#region PolarLineSeriesBaseView
	internal class PolarLineSeriesBaseView : PolarBaseView
	{
		#region Properties
		/// <summary>
		/// The same model passed to the base constructor, held with its concrete type.
		/// </summary>
		[WeakAttribute]
		PolarLineSeriesBase PolarLineBaseModel { get; set; }

		#endregion //Properties

		#region Constructor

		public PolarLineSeriesBaseView(PolarLineSeriesBase model) : base(model)
		{
			this.PolarLineBaseModel = model;
		}
		#endregion //Constructor
		/// <summary>
		/// Half-transparent gray shadow with blur 3, shifted 1 right and 4 down, with
		/// UseSingleShadow turned off.
		/// </summary>
		protected override void ApplyDropShadowDefaultSettings()
		{
			var color = new Color();
			color.ColorString = "rgba(95,95,95,0.5)";
			this.Model.ShadowColor = color;
			this.Model.ShadowBlur = 3;
			this.Model.ShadowOffsetX = 1;
			this.Model.ShadowOffsetY = 4;
			this.Model.UseSingleShadow = false;

		}
	}
	#endregion //PolarLineSeriesBaseView
}
