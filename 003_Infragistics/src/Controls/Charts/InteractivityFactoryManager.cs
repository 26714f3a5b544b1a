/*
 * Registers a factory for each chart interaction manager interface with the shared DVContainer,
 * binding every interface to its concrete manager class so the managers can be resolved by
 * interface type.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    [TSImportModuleAttribute("igniteui-core/type", "TypeRegistrar")]
    [DontObfuscate]
    internal class InteractivityFactoryManager
    {
        /// <summary>
        /// Set after the first registration, so later calls to Register do nothing and no interface
        /// is registered twice.
        /// </summary>
        private static bool _isRegistered;

        public static void Register()
        {
            if (!_isRegistered)
            {
                // Each lambda constructs a new manager whenever the container invokes it.
                Infragistics.Portable.Controls.DVContainer.Instance.RegisterFactory(typeof(ISeriesInteractionManager),
                    () => { return new SeriesInteractionManager(); });

                Infragistics.Portable.Controls.DVContainer.Instance.RegisterFactory(typeof(ICategorySeriesInteractionManager),
                    () => { return new CategorySeriesInteractionManager(); });

                Infragistics.Portable.Controls.DVContainer.Instance.RegisterFactory(typeof(IAnchoredCategorySeriesInteractionManager),
                    () => 
                        { return new AnchoredCategorySeriesInteractionManager(); });

                Infragistics.Portable.Controls.DVContainer.Instance.RegisterFactory(typeof(IHorizontalAnchoredCategorySeriesInteractionManager),
                    () => { return new HorizontalAnchoredCategorySeriesInteractionManager(); });

                Infragistics.Portable.Controls.DVContainer.Instance.RegisterFactory(typeof(IVerticalAnchoredCategorySeriesInteractionManager),
                    () => { return new VerticalAnchoredCategorySeriesInteractionManager();  });

                Infragistics.Portable.Controls.DVContainer.Instance.RegisterFactory(typeof(ISeriesViewerInteractionManager),
                    () => { return new SeriesViewerInteractionManager(); });

                _isRegistered = true;
            }
        }
    } 
}
