using System;
using Infragistics.Windows.DataVisualization;
using Infragistics.Portable.Runtime;
using Infragistics.Windows.Controls;
using Infragistics.Platforms.Web;
using Infragistics.Portable.Data;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Media;
using Infragistics.Portable.Drawing;
using Infragistics.Portable.Core;

namespace Infragistics.Win.Description
{
    [DontHide]
	[DontObfuscate]
	public abstract class WebGridActionStripContentDescription : Description
    {

		public virtual string Type { get { return "WebGridActionStripContent"; } }

        public WebGridActionStripContentDescription() { }

    }
}
