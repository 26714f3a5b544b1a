/*
 * Defines the view for a legend model. The constructor hands the model to the base view and also
 * keeps its own reference to it in a protected property typed as Legend, so code in this view can
 * use legend members directly. Initialization adds nothing to the base behavior.
 */
#pragma warning disable
namespace Infragistics.Controls.Charts
{
	using Infragistics.Portable.Components;
	using Infragistics.Portable.Components.UI;
	using Infragistics.Portable.Components.UI.Controls;
	using Infragistics.Portable.Controls;
	using Infragistics.Portable.Graphics;
	using Infragistics.Portable.Graphics.Media;
	using Infragistics.Portable.Graphics.Shapes;
	using PortableRect = Infragistics.Portable.Rect;
	using LinearGradientBrush = Infragistics.Portable.Graphics.Media.LinearGradientBrush;
	using GradientStop = Infragistics.Portable.Graphics.Media.GradientStop;

    internal class LegendView : LegendBaseView
    {
		#region Constructors (1)

        public LegendView(Legend model)
            : base(model)
        {
			// This assignment runs only after the base constructor has finished, so anything the
			// base constructor calls that reads LegendModel sees it unset.
			this.LegendModel = model;   
			
        }

		#endregion // Constructors

		#region Properties (1)

        #region LegendModel

        /// <summary>
        /// Gets the View's Model.
        /// </summary>
        [Infragistics.Portable.Runtime.Weak]
        protected Legend LegendModel
        {
            get;
            set;
        }

		#endregion // Model

		#endregion // Properties

		#region Methods (1)

		// Protected Methods (1) 

        /// <summary>
        /// Called when the View is created and before the layout begins.
        /// </summary>
        internal protected override void OnInit()
        {
            // OnInit only defers to the base initialization; any setup added for this view must
            // come after this call so the base state is ready.
            base.OnInit();
			
        }


		#endregion // Methods
    }
}
