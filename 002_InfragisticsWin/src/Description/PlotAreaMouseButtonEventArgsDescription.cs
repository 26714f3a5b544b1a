using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides description of the Client PlotAreaMouseButtonEventArgs class.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class PlotAreaMouseButtonEventArgsDescription : Description
	{
		#region Type
		/// <summary>
		/// Gets the type of the object described by this description.
		/// </summary>
		public override string Type
		{
			get
			{
				return "PlotAreaMouseButtonEventArgs";
			}
		}
		#endregion // Type

		#region ChartPosition

		/// <summary>
		/// The point is held as a PointDescription; the metadata describes it as "Point".
		/// </summary>
		PointDescription _chartPosition;

		/// <summary>
		/// Gets or sets the ChartPosition.
		/// </summary>
		[ClientName("chartPosition")]
		public PointDescription ChartPosition
		{
			get
			{
				return this._chartPosition;
			}
			set
			{
				this._chartPosition = value;
				this.MarkDirty("ChartPosition");
			}
		}
		#endregion //ChartPosition		

		#region PlotAreaPosition

		PointDescription _plotAreaPosition;

		/// <summary>
		/// Gets or sets the PlotAreaPosition.
		/// </summary>
		[ClientName("plotAreaPosition")]
		public PointDescription PlotAreaPosition
		{
			get
			{
				return this._plotAreaPosition;
			}
			set
			{
				this._plotAreaPosition = value;
				this.MarkDirty("PlotAreaPosition");
			}
		}
		#endregion //PlotAreaPosition		

		#region ManipulationOccurred

		bool _manipulationOccurred;

		/// <summary>
		/// Gets or sets the ManipulationOccurred.
		/// </summary>
		[ClientName("manipulationOccurred")]
		public bool ManipulationOccurred
		{
			get
			{
				return this._manipulationOccurred;
			}
			set
			{
				this._manipulationOccurred = value;
				this.MarkDirty("ManipulationOccurred");
			}
		}
		#endregion //ManipulationOccurred		

		#region Viewer

		SeriesViewerDescription _viewer;

		/// <summary>
		/// Gets or sets the Viewer.
		/// </summary>
		[ClientName("viewer")]
		public SeriesViewerDescription Viewer
		{
			get
			{
				return this._viewer;
			}
			set
			{
				this._viewer = value;
				// Passing a different viewer marks the member changed even if it equals the old
				// one; no comparison is made.
				this.MarkDirty("Viewer");
			}
		}
		#endregion //Viewer		
	}

	/// <summary>
	/// Metadata for creating the type description for the {PlotAreaMouseButtonEventArgs} class.
	/// </summary>
	public class PlotAreaMouseButtonEventArgsDescriptionMetadata
	{
		#region EnsureMetadata

		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			
			// if we haven't created the metadata yet, do so now
			if (null == _metadata)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			// if the context already has this metadata, no need to do anything else
			// otherwise, mark as seen so that it won't be re-added next time
			// and then proceed to registering the metadata
			if (context.HasMetadata(_metadata))
				return;
			// Marking before the recursive call stops an endless loop if the viewer's metadata
			// registers these event args again.
			context.MarkSeen(_metadata);
			#region //Recursive metadata registration: 
			// The Viewer member refers to the series viewer type, so its description is registered
			// along with these args.
			SeriesViewerDescriptionMetadata.Register(context);
			#endregion // //Recursive metadata registration
		}
		#endregion //EnsureMetadata

		#region FillMetadata

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			#region //Adding public member: 
			metadata["ChartPosition"] = "Point";
			#endregion // //Adding public member

			#region //Adding public member: 
			metadata["PlotAreaPosition"] = "Point";
			#endregion // //Adding public member

			#region //Adding public member: 
			metadata["ManipulationOccurred"] = "Boolean";
			#endregion // //Adding public member

			#region //Adding public member: 
			// An "ExportedType" hint names a described type, which is why the viewer type is
			// registered recursively above.
			metadata["Viewer"] = "ExportedType:SeriesViewer";
			#endregion // //Adding public member

		}
		#endregion // FillMetadata

		#region Register

		/// <summary>
		/// Populates the context with all the member metadata for the 
		/// {PlotAreaMouseButtonEventArgs} class.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("PlotAreaMouseButtonEventArgs", () => new PlotAreaMouseButtonEventArgsDescription());
			context.Register("PlotAreaMouseButtonEventArgs", _metadata);
		}
		#endregion // Register
	}
}
