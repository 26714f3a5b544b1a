using SC = System;
using Infragistics.Portable;
using System.Linq.Expressions;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a custom source of map tiles.
	/// </summary>
	public class CustomMapTileSource : MapTileSource
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CustomMapTileSource"/> class.
		/// </summary>
		/// <param name="imageWidth">Width of the image in pixels.</param>
		/// <param name="imageHeight">Height of the image in pixels.</param>
		/// <param name="tileWidth">The width of tile in pixels.</param>
		/// <param name="tileHeight">The height of tile in pixels.</param>
		/// <param name="tileOverlap">The overlap of tile in pixels.</param>
		public CustomMapTileSource(int imageWidth, int imageHeight, int tileWidth, int tileHeight, int tileOverlap)
			: this(
			new Infragistics.Controls.Maps.CustomMapTileSource(
				imageWidth, imageHeight,
				tileWidth, tileHeight,
				tileOverlap)
				)
		{
		}
		/// <summary>
		/// Wraps an existing implementation; only the base class state is kept here.
		/// </summary>
		internal CustomMapTileSource(Infragistics.Controls.Maps.CustomMapTileSource impl)
        : base(impl)
        {
        }
		#endregion

		#region Properties

		internal new Infragistics.Controls.Maps.CustomMapTileSource Implementation { get { return (Infragistics.Controls.Maps.CustomMapTileSource)_implementation; } }

		#endregion Properties

		#region Methods

		#region Reset
		/// <summary>
		/// Resets all set properties to their default values. 
		/// </summary>
		public override void Reset()
		{
			base.Reset();
		}
		#endregion


		#endregion

		#region Events
		/// <summary>
		/// Public listeners are kept here; the implementation is subscribed only while at least one
		/// exists.
		/// </summary>
		private GetTileImageUriEventHandler _getTileImageUri;
		/// <summary>
		/// Gets or sets the the event handler to use when retrieving a tile image URI.
		/// </summary>
		public event GetTileImageUriEventHandler GetTileImageUri
		{
			add
			{
				var hadListeners = this._getTileImageUri;
				this._getTileImageUri += value;
				// Subscribes on the first listener only, so the implementation has at most one
				// forwarding handler.
				if (this._getTileImageUri != null && hadListeners == null)
				{
					this.Implementation.GetTileImageUri += OnGetTileImageUri;
				}
			}
			remove
			{
				var hadListeners = this._getTileImageUri;
				this._getTileImageUri -= value;
				// Unsubscribes when the last listener leaves, and not if the removed handler was
				// never added.
				if (this._getTileImageUri == null && hadListeners != null)
				{
					this.Implementation.GetTileImageUri -= OnGetTileImageUri;
				}
			}
		}
		
		private void OnGetTileImageUri( object sender, Infragistics.Controls.Maps.GetTileImageUriArgs e)
		{
			// Internal arguments are turned into the public type before listeners see them.
			this.OnGetTileImageUri((GetTileImageUriArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(e));
		}

		/// <summary>
		/// Raises the <see cref="GetTileImageUri"/> event.
		/// </summary>
		/// <param name="e">The <see cref="GetTileImageUriArgs"/> instance containing the event data.</param>
		protected virtual void OnGetTileImageUri(GetTileImageUriArgs e)
		{
			// A local copy so a listener leaving during the call cannot null the delegate between
			// check and call.
			var handler = this._getTileImageUri;
			if (handler != null) 
			{ 
				handler(this, e);
			}
		}
		#endregion
	}
}
