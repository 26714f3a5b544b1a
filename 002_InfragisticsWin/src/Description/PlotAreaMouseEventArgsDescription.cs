using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides description of the Client PlotAreaMouseEventArgs class.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class PlotAreaMouseEventArgsDescription : Description
	{
		#region Type
		/// <summary>
		/// Gets the type of the object described by this description.
		/// </summary>
		public override string Type
		{
			get
			{
				return "PlotAreaMouseEventArgs";
			}
		}
		#endregion // Type

		#region ChartPosition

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

		#region IsDuringManipulation

		/// <summary>
		/// Unlike the button args this carries IsDuringManipulation rather than
		/// ManipulationOccurred; the keys differ.
		/// </summary>
		bool _isDuringManipulation;

		/// <summary>
		/// Gets or sets the IsDuringManipulation.
		/// </summary>
		[ClientName("isDuringManipulation")]
		public bool IsDuringManipulation
		{
			get
			{
				return this._isDuringManipulation;
			}
			set
			{
				this._isDuringManipulation = value;
				this.MarkDirty("IsDuringManipulation");
			}
		}
		#endregion //IsDuringManipulation		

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
				this.MarkDirty("Viewer");
			}
		}
		#endregion //Viewer		
	}

	/// <summary>
	/// Metadata for creating the type description for the {PlotAreaMouseEventArgs} class.
	/// </summary>
	public class PlotAreaMouseEventArgsDescriptionMetadata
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
			// Marking before recursing means a cycle back to this type stops at the HasMetadata
			// check.
			context.MarkSeen(_metadata);
			#region //Recursive metadata registration: 
			// The Viewer member refers to the series viewer type, so it is registered too; it runs
			// only the first time this context sees these args.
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
			metadata["IsDuringManipulation"] = "Boolean";
			#endregion // //Adding public member

			#region //Adding public member: 
			// Must stay in sync with the recursive registration of the series viewer metadata in
			// EnsureMetadata.
			metadata["Viewer"] = "ExportedType:SeriesViewer";
			#endregion // //Adding public member

		}
		#endregion // FillMetadata

		#region Register

		/// <summary>
		/// Populates the context with all the member metadata for the 
		/// {PlotAreaMouseEventArgs} class.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("PlotAreaMouseEventArgs", () => new PlotAreaMouseEventArgsDescription());
			context.Register("PlotAreaMouseEventArgs", _metadata);
		}
		#endregion // Register
	}
}
