using System.ComponentModel;
using Infragistics.Portable;
using System.Collections.ObjectModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a predefined map tile source for Bing Maps.
	/// </summary>
	public sealed class BingMapsTileSource : MapTileSource
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="BingMapsTileSource" /> class.
		/// </summary>
		public BingMapsTileSource()
		: this(
			new Infragistics.Controls.Maps.BingMapsTileSource()
			)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BingMapsTileSource" /> class. using the specified tile path.
		/// </summary>
		/// <param name="tilePath">
			/// The tile location relative to the root of the tile server. The tile path is a URI template consisting of placeholder text enclosed in curly brackets ({}).
			/// The supported placeholder values are {ShadedRelief}, {quadkey} (tile scheme), {bing:subdomain} (Bing subdomains), {width} (tile width in VirtualEarth), 
			/// and {height} (tile height in VirtualEarth). 
		/// </param>
		/// <param name="subDomains">The list of subdomains to use when the TilePath string specified in the constructor contains {bing:subdomain}.</param>
		public BingMapsTileSource (string tilePath, ObservableCollection<string> subDomains)
		: this (new Infragistics.Controls.Maps.BingMapsTileSource(tilePath, subDomains))
		{
		}
		/// <summary>
		/// Wraps an existing implementation; the properties below all read and write through it.
		/// </summary>
		internal BingMapsTileSource (Infragistics.Controls.Maps.BingMapsTileSource impl)
        : base(impl)
        {
        }
		#endregion

		#region Properties
		#region CultureName
		/// <summary>
		/// Gets or sets the culture associated with the defined set of place names that are displayed on the tile.
		/// </summary>

		public string CultureName
		{
			get
			{
				return this.Implementation.CultureName;
			}
			set
			{
				this.Implementation.CultureName = value;
			}
		}

// Serialization
protected bool ShouldSerializeCultureName()
{
	// Null counts as unset, matching ResetCultureName.
	return this.CultureName != null;
}

// Reset
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
public void ResetCultureName()
{
	this.CultureName = null;
}

		#endregion // CultureName

		internal new Infragistics.Controls.Maps.BingMapsTileSource Implementation { get { return (Infragistics.Controls.Maps.BingMapsTileSource)_implementation; } }

		#region SubDomains

		/// <summary>
		/// Gets or sets the collection of subdomains used in the TilePath URL.
		/// </summary>
		public ObservableCollection<string> SubDomains
		{
			get
			{
				return this.Implementation.SubDomains;
			}
			set
			{
				this.Implementation.SubDomains = value;
			}
		}

// Serialization
protected bool ShouldSerializeSubDomains()
{
	// The collection is serialised whenever present, even when empty.
	return this.SubDomains != null;
}

// Reset
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
public void ResetSubDomains()
{
	this.SubDomains = null;
}

		#endregion // SubDomains
		#region TilePath
		/// <summary>
		/// Gets or sets the tile location relative to the root of the tile server.
		/// </summary>
		/// <remarks>
		/// The TilePath is a URI template consisting of placeholder text enclosed in curly brackets ({}). 
		/// The supported placeholder values are {ShadedRelief}, {quadkey} (tile scheme), {bing:subdomain} (Bing subdomains), {width} (tile width in VirtualEarth), 
		/// and {height} (tile height in VirtualEarth). 
		/// </remarks>

		public string TilePath
		{
			get
			{
				return this.Implementation.TilePath;
			}
			set
			{
				this.Implementation.TilePath = value;
			}
		}

// Serialization
protected bool ShouldSerializeTilePath()
{
	// Null counts as unset, matching ResetTilePath.
	return this.TilePath != null;
}

// Reset
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
public void ResetTilePath()
{
	this.TilePath = null;
}

		#endregion // TilePath
		#endregion // Properties

		#region Methods
		#region Reset
		/// <summary>
		/// Resets all set properties to their default values. 
		/// </summary>
		public override void Reset()
		{
			this.ResetCultureName();
			this.ResetSubDomains();
			this.ResetTilePath();
			// Own properties are reset before the base class resets its shared ones.
			base.Reset();
		}
		#endregion

		#endregion
	}
}
