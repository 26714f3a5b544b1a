/*
 * Wraps a chart others-slice context and exposes its Data list read-only. The two objects are
 * linked both ways: the constructor sets the inner object's ExternalObject to this wrapper, and
 * InternalObject hands the inner object back.
 */
using System.Collections.Generic;
using System.Collections;

using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    public class PieSliceOthersContext : IWidgetExternalObject
    {
		internal readonly Infragistics.Controls.Charts.PieSliceOthersContext _implementation;
		
		public PieSliceOthersContext ()
			: this(new Infragistics.Controls.Charts.PieSliceOthersContext())
		{
		}
        internal PieSliceOthersContext(Infragistics.Controls.Charts.PieSliceOthersContext impl)
        {
			this._implementation = impl;
			this._implementation.ExternalObject = this;
		}
		
		/// <summary>
		/// Returns the inner context's list as it comes, with no setter. This wrapper makes no
		/// copy, so callers see whatever list the inner object holds.
		/// </summary>
		public IList Data
		{
			get
			{
				return this.Implementation.Data;
			}
		}

		public virtual void Reset( )
		{
		}

		#region Implementation

		internal Infragistics.Controls.Charts.PieSliceOthersContext Implementation
		{
			get { return _implementation; }
		}

		#endregion

		#region IWidgetExternalObject implementation

		object IWidgetExternalObject.InternalObject
		{
			get 
			{
				return Implementation;
			}
		}

		#endregion
	}
}
