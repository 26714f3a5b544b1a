using System;
using System.Linq;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Input;
using Infragistics.Portable.Runtime;
using Infragistics.Controls;

namespace Infragistics.Controls
{
    // API -----------------------------------------------------------------------------------
    internal abstract partial class SeriesViewer 
    {
        /// <summary>
        /// Gets or sets whether updates of the window rect from the actual window positions are suspended.
        /// </summary>
        protected bool SuspendWindowRect { get; set; }

        /// <summary>
        /// Gets the default interaction state for the surface of the chart.
        /// </summary>
        /// <remarks>
        /// The interaction state of a <strong>DataChart</strong> specifies which actions a user can take to modify the window rect. The data chart supports four interaction states by default:
        /// <ul>
        /// <li><strong>None</strong>: no interaction</li>
        /// <li><strong>DragZoom</strong>: the user can select an area to drag in the control to zoom.</li>
        /// <li><strong>DragPan</strong>: the user can select an area and pan the data chart by dragging the mouse.</li>
        /// <li><strong>PanBy</strong>: the user can pan the data chart by dragging the mouse.</li>
        /// <li><strong>ZoomAOSelect</strong>: the user can select an area to zoom without moving elements in the area.</li>
        /// </ul>
        /// </remarks>
        [WidgetDefaultString("auto")]
        [WFWidgetCategory("Behavior")]
        public InteractionState DefaultInteraction
        {
            get { return (InteractionState)this.GetValue(DefaultInteractionProperty); }
            set { this.SetValue(DefaultInteractionProperty, value); }
        }

        /// <summary>
        /// Gets the default interaction to use when the right surface of the chart is clicked and dragged.
        /// </summary>
        [WidgetDefaultString("auto")]
        [WFWidgetCategory("Behavior")]
        public InteractionState RightButtonDefaultInteraction
        {
            get { return (InteractionState)this.GetValue(RightButtonDefaultInteractionProperty); }
            set { this.SetValue(RightButtonDefaultInteractionProperty, value); }
        }

		/// <summary>
		/// Gets which ModifierKeys key is required to be pressed while dragging the data chart for the drag zoom interaction state.
		/// </summary>
		[WidgetDefaultString("control")]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
        [JAVASuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        [DartSuppressWidgetMember]
		[WFWidgetCategory("Behavior")]
        public Infragistics.Portable.Input.ModifierKeys DragModifier
        {
            get { return (ModifierKeys)this.GetValue(DragModifierProperty); }
            set { this.SetValue(DragModifierProperty, value); }
        }

        /// <summary>
        /// Gets which ModifierKeys key is required to be pressed while dragging the data chart for the drag pan interaction state.
        /// </summary>
        [WidgetDefaultString("shift")]
        [XamSuppressWidgetMember]
        [UwpSuppressWidgetMember]
        [JAVASuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        [DartSuppressWidgetMember]
        [WFWidgetCategory("Behavior")]
        public Infragistics.Portable.Input.ModifierKeys PanModifier
        {
            get { return (ModifierKeys)this.GetValue(PanModifierProperty); }
            set { this.SetValue(PanModifierProperty, value); }
        }

		/// <summary>
		/// Gets or sets the preview rect.
		/// </summary>
		/// <value>The preview mask.</value>
		[WFWidgetCategory("Behavior")]
		public Rect PreviewRect
		{
			get
			{
				return this._previewRect;
			}
			set
			{
                // The old value is kept only for the change notification.
                var lastPosition = this._previewRect;

                this._previewRect = value;

                // An empty rect hides the preview and returns early, so no property change is
                // raised for it.
                if (this._previewRect.IsEmpty)
				{
					this.View.HidePreviewPath();
					return;
				}

				// The preview is drawn in grid-area coordinates within the viewport.
				this.View.UpdatePreviewPath(this.ViewportRect, this.ToGridArea(this.PreviewRect));
				this.View.ShowPreviewPath();

                this.RaisePropertyChanged("PreviewRect",lastPosition, this._previewRect );
            }
		}

        /// <summary>
        /// Gets or sets the last time the zoom was set
        /// </summary>
        protected internal DateTime LastZoomTime { get; set; }

        /// <summary>
        /// Gets or sets the flag to know if the user has zoomed at all since initialization
        /// </summary>
        protected internal bool ZoomLongAgo { get; set; }


        /// <summary>
        /// Could be overridden by derived class to update ActualWindow specific properties.
        /// </summary>
        protected virtual void UpdateAcutalWindowProperties()
        {
            // The base version copies the rect's origin into the actual window positions.
            this.ActualWindowPositionHorizontal = this.ActualWindowRect.X;
            this.ActualWindowPositionVertical = this.ActualWindowRect.Y;
        }

        #region Verticalized Code
        /// <summary>
        /// Occurs when ActualWindowRect property changes
        /// </summary>
        internal void ActualWindowRectUpdated(Rect oldValue, Rect newValue)
        {
            // Any real window change counts as a recent zoom and resets the "not zoomed" flag.
            this.ZoomLongAgo = false;
            this.LastZoomTime = DateTime.Now;

            if (this.IsHighlightingInitialized)
            {
                // Highlights computed for the old window no longer line up, so they are cleared.
                for (int i = 0; i < this.Series.Count; i++)
                {
                    this.Series[i].ClearHighlights();
                }

                this.HighlightingManager.Clear();
            }

            // A running highlight animation would otherwise keep drawing the cleared state.
            if (this.HighlightingAnimator.AnimationActive())
            {
                this.HighlightingAnimator.Stop();
            }            

            // The positions are written with window rect rebuilding suspended, so they do not feed
            // back into the window rect; the previous flag is restored afterward for nested calls.
            bool lastSuspend = this.SuspendWindowRect;
            this.SuspendWindowRect = true;
            this.UpdateAcutalWindowProperties();
            this.SuspendWindowRect = lastSuspend;

            this.View.HideTooltip();
            // The tooltip is hidden because its position refers to the old window.
            this.View.UpdateZoombars(this.ActualWindowRect);

            if (this.AreScrollbarsActive)
            {
                // The viewport rect is passed for both viewport arguments.
                this.ScrollbarManager.UpdateScrollbars(this, oldValue, this.ActualWindowRect, this.ViewportRect, this.ViewportRect);
            }
            this.OnActualWindowRectUpdated(oldValue, newValue);
        }

        /// <summary>
        /// Extension point that runs after all base updates; the base does nothing.
        /// </summary>
        protected virtual void OnActualWindowRectUpdated(Rect oldValue, Rect newValue)
        {

        }
        #endregion
    }
}
