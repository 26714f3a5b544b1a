/*
 * An event-argument wrapper around a chart-engine AssigningCategoryMarkerStyleEventArgs. The
 * public constructor builds a new engine object, and the base class stores it in _implementation.
 * Implementation returns that object as the engine's marker-specific type.
 */
namespace Infragistics.Win.DataVisualization
{
	/// <include file='../../docs/Series/AssigningCategoryMarkerStyleEventArgs.xml' path='/AssigningCategoryMarkerStyleEventArgs/Class/*'/>
	[Infragistics.Portable.Runtime.JSDontObfuscate]
	public class AssigningCategoryMarkerStyleEventArgs : AssigningCategoryStyleEventArgsBase
	{
		#region Constructor

        /// <summary>
        /// Class constructor.
        /// </summary>
        public AssigningCategoryMarkerStyleEventArgs() : this(new Infragistics.Controls.Charts.AssigningCategoryMarkerStyleEventArgs()) { }

        internal AssigningCategoryMarkerStyleEventArgs( Infragistics.Controls.Charts.AssigningCategoryMarkerStyleEventArgs impl ) : base( impl ) { }

		#endregion

		/// <summary>
		/// The new modifier lets this hide an inherited Implementation, so code in this assembly
		/// gets the marker-specific engine type without casting itself.
		/// </summary>
		internal new Infragistics.Controls.Charts.AssigningCategoryMarkerStyleEventArgs Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.AssigningCategoryMarkerStyleEventArgs)this._implementation;
			}
		}    
   }
}
