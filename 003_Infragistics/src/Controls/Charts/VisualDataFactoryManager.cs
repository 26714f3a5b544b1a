/*
 * Registers the factories that create the data chart, axis and series visual data managers with
 * the shared DVContainer.
 */
using Infragistics.Portable.Controls;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	[DontObfuscateAttribute]
	internal class VisualDataFactoryManager
	{
		/// <summary>
		/// Set after the first registration, so later calls to Register do nothing and add no
		/// factories a second time.
		/// </summary>
		private static bool _isRegistered;
		public static void Register()
		{
			if(!_isRegistered)
			{
				DVContainer.Instance.RegisterFactory(typeof(IDataChartVisualDataManager), () => new DataChartVisualDataManager());
				DVContainer.Instance.RegisterFactory(typeof(IAxisVisualDataManager), () => new AxisVisualDataManager());
				DVContainer.Instance.RegisterFactory(typeof(ISeriesVisualDataManager), () => new SeriesVisualDataManager());
				_isRegistered = true;
			}

		}

	}

}
