/*
 * Implements IAnnotationInfoProvider with only an empty public constructor; the factory registered
 * in AnnotationFactoryManager creates its instances.
 */
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics;


namespace Infragistics.Controls.Charts
{
	internal class AnnotationInfoProvider : IAnnotationInfoProvider
	{
		#region Constructor

		public AnnotationInfoProvider()
		{
		}

		#endregion
	}
}
