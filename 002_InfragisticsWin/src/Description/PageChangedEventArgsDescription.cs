using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides description of the Client PageChangedEventArgs class.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class PageChangedEventArgsDescription : Description
	{
		#region Type
		/// <summary>
		/// Gets the type of the object described by this description.
		/// </summary>
		public override string Type
		{
			get
			{
				return "PageChangedEventArgs";
			}
		}
		#endregion // Type

		#region Page

		/// <summary>
		/// The page number is stored as given; no range is enforced here.
		/// </summary>
		int _page;

		/// <summary>
		/// Gets or sets the Page.
		/// </summary>
		[ClientName("page")]
		public int Page
		{
			get
			{
				return this._page;
			}
			set
			{
				this._page = value;
				this.MarkDirty("Page");
			}
		}
		#endregion //Page		

		#region DataRef

		string _dataRef;

		/// <summary>
		/// Gets or sets the DataRef.
		/// </summary>
		[ClientName("dataRef")]
		public string DataRef
		{
			get
			{
				return this._dataRef;
			}
			set
			{
				this._dataRef = value;
				this.MarkDirty("DataRef");
			}
		}
		#endregion //DataRef		
	}

	/// <summary>
	/// Metadata for creating the type description for the {PageChangedEventArgs} class.
	/// </summary>
	public class PageChangedEventArgsDescriptionMetadata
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
			context.MarkSeen(_metadata);
		}
		#endregion //EnsureMetadata

		#region FillMetadata

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			#region //Adding public member: 
			// The "Number:int" hint matches the int property type; changing one requires changing
			// the other.
			metadata["Page"] = "Number:int";
			#endregion // //Adding public member

			#region //Adding public member: 
			// The prefix in parentheses qualifies the type hint for particular targets; the value
			// is described as an object reference.
			metadata["DataRef"] = "(w:Data,wf:Data)DataRef:object";
			#endregion // //Adding public member

		}
		#endregion // FillMetadata

		#region Register

		/// <summary>
		/// Populates the context with all the member metadata for the 
		/// {PageChangedEventArgs} class.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("PageChangedEventArgs", () => new PageChangedEventArgsDescription());
			context.Register("PageChangedEventArgs", _metadata);
		}
		#endregion // Register
	}
}
