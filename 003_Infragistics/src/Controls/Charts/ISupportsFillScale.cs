#if WINDOWS_PHONE
using System.Windows;
#endif

namespace Infragistics.Controls.Charts
{
	internal interface ISupportsFillScale
	{
		void UpdateFillScaleGlobals();
	}
}
