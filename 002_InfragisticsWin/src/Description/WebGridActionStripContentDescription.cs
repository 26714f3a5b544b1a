/*
 * Abstract base description for grid action strip content, identified only by its Type string and
 * carrying no properties of its own.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Controls;

namespace Infragistics.Win.Description
{
    [DontHide]
	[DontObfuscate]
	public abstract class WebGridActionStripContentDescription : Description
    {

		public override string Type { get { return "WebGridActionStripContent"; } }

        public WebGridActionStripContentDescription() { }

    }
}
