/*
 * An event-argument wrapper around a chart-engine AssigningCategoryStyleEventArgs, hidden from
 * editor browsing. The public constructor creates the engine object and passes it to the base
 * class, which stores it. Implementation later casts that stored object back to the engine type.
 */
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <include file='../../docs/Series/AssigningCategoryStyleEventArgs.xml' path='/AssigningCategoryStyleEventArgs/Class/*'/>
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    [Infragistics.Portable.Runtime.JSDontObfuscate]
	public class AssigningCategoryStyleEventArgs : AssigningSeriesShapeStyleEventArgsBase
	{
		#region Constructor

        /// <summary>
        /// Class constructor.
        /// </summary>
        public AssigningCategoryStyleEventArgs() : this(new Infragistics.Controls.Charts.AssigningCategoryStyleEventArgs()) { }

        internal AssigningCategoryStyleEventArgs( Infragistics.Controls.Charts.AssigningCategoryStyleEventArgs impl ) : base( impl ) { }

		#endregion

		/// <summary>
		/// Declared new so that it hides an inherited Implementation and returns the category-style
		/// engine type instead of the base's type.
		/// </summary>
		internal new Infragistics.Controls.Charts.AssigningCategoryStyleEventArgs Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.AssigningCategoryStyleEventArgs)this._implementation;
			}
		}
	}
}
