using Infragistics.Portable;
using System;
using System.Linq.Expressions;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Retrieves tiles from a map started by an ArcGIS dynamic map service.
	/// </summary>
	public class ArcGISOnlineTileSource : MapTileSource
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ArcGISOnlineTileSource"/> class.
		/// </summary>
		public ArcGISOnlineTileSource()
			: this(
			new Infragistics.Controls.Maps.ArcGISOnlineTileSource()
				)
		{

		}
		/// <summary>
		/// Wraps an existing implementation; the properties below all read and write through it.
		/// </summary>
		internal ArcGISOnlineTileSource(Infragistics.Controls.Maps.ArcGISOnlineTileSource impl)
        : base(impl)
        {

        }
		#endregion

		#region Properties
		internal new Infragistics.Controls.Maps.ArcGISOnlineTileSource Implementation { get { return (Infragistics.Controls.Maps.ArcGISOnlineTileSource)_implementation; } }

		#region IsMapPublic
		/// <summary>
		/// Gets or sets whether the access to the Map service should be public or private.
		/// </summary>
		public Boolean IsMapPublic
		{
			get
			{
				return this.Implementation.IsMapPublic;
			}
			set
			{
				this.Implementation.IsMapPublic = value;
			}
		}

// Serialization
protected bool ShouldSerializeIsMapPublic()
{
	// Only true is serialised, since false is the value Reset restores.
	return this.IsMapPublic;
}

// Reset
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
public void ResetIsMapPublic()
{
	this.IsMapPublic = false;
}

		#endregion // IsMapPublic
		#region LevelOfDetail
		/// <summary>
		/// Gets or sets the number of levels of detail of tiles to retrieve from the map server.
		/// </summary>
		public int LevelOfDetail
		{
			get
			{
				return this.Implementation.LevelOfDetail;
			}
			set
			{
				this.Implementation.LevelOfDetail = value;
			}
		}

// Serialization
protected bool ShouldSerializeLevelOfDetail()
{
	// Zero is the reset value, so it is left out of serialisation.
	return this.LevelOfDetail != 0;
}

// Reset
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
public void ResetLevelOfDetail()
{
	this.LevelOfDetail = 0;
}

		#endregion // LevelOfDetail
		#region MapServerUri
		/// <summary>
		/// Gets or sets the path to the map service on the ArcGIS online server.
		/// </summary>
		public String MapServerUri
		{
			get
			{
				return this.Implementation.MapServerUri;
			}
			set
			{
				this.Implementation.MapServerUri = value;
			}
		}

// Serialization
protected bool ShouldSerializeMapServerUri()
{
	// Null is the reset value; an empty string is still serialised.
	return this.MapServerUri != null;
}

// Reset
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
public void ResetMapServerUri()
{
	this.MapServerUri = null;
}

		#endregion // MapServerUri
		#region UserToken
		/// <summary>
		/// Gets or sets the token provided by the map server. This is used for private map access only.
		/// </summary>
		public String UserToken
		{
			get
			{
				return this.Implementation.UserToken;
			}
			set
			{
				this.Implementation.UserToken = value;
			}
		}

// Serialization
protected bool ShouldSerializeUserToken()
{
	// Only serialised when set, matching ResetUserToken's null.
	return this.UserToken != null;
}

// Reset
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
public void ResetUserToken()
{
	this.UserToken = null;
}

		#endregion // UserToken
		#endregion // Properties

		#region Methods
		#region Reset
		/// <summary>
		/// Resets all set properties to their default values.
		/// </summary>
		public override void Reset()
		{
			this.ResetIsMapPublic();
			this.ResetLevelOfDetail();
			this.ResetMapServerUri();
			this.ResetUserToken();
			// Own properties are reset before the base class resets its shared ones.
			base.Reset();
		}
		#endregion

		#endregion
	}
}
