/*
 * Holds a settable list of doubles and reports its length as the count, with a null list counting
 * as zero.
 */
using System.Collections.Generic;
using Infragistics.Portable;
using System.Collections;
using Font = System.Drawing.Font;

namespace Infragistics.Controls.Charts
{
	internal class SingleValuesHolder : ValuesHolder
	{
		#region Properties
		public IList<double> Values
		{
			get;
			set;
		}

		public override int Count
		{
			get
			{
				if (this.Values != null)
				{
					return this.Values.Count;
				}
				return 0;
			}
		}
		#endregion // Properties
	}
}
