using Infragistics.Windows.DataVisualization;
using Infragistics.Portable.Runtime;
using Infragistics.Windows.Controls;
using Infragistics.Platforms.Web;
using Infragistics.Portable.Data;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Media;
using Infragistics.Portable.Drawing;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class WebGridActionsBaseDirectiveDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebGridActionsBaseDirectiveDescriptionMetadata.Register(context);
        }
    }
}
