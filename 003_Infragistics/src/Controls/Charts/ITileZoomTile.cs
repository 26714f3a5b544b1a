/*
 * Describes one cached zoom tile: its content, integer ID and double-valued position and size,
 * while its Info carries the integer zoom level and grid coordinates that identify the tile.
 */
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	#region ITileZoomTile

	internal interface ITileZoomTile
	{
		ITileZoomTileInfo Info { get; set; }

		void Touch();

		object Content { get; set; }

		double XPosition { get; set; }

		double Width { get; set; }

		double YPosition { get; set; }

		double Height { get; set; }

		int ID { get; set; }
	}

	#endregion // ITileZoomTile

	#region ITileZoomTileInfo

	internal interface ITileZoomTileInfo
	{
		int ZoomLevel { get; set; }
		int XPosition { get; set; }
		int YPosition { get; set; }
		// for Java:
		[Infragistics.Portable.Runtime.NonNullableMember]
		string ToString();
	}

	#endregion // ITileZoomTileInfo
}
