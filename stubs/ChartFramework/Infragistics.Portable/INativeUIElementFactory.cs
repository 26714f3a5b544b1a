// Stand-in for the chart engine's factory that makes platform elements for native UI components.
using System;

namespace Infragistics.Portable
{
    internal interface INativeUIElementFactory
    {
        NativeUIElementFactoryFlavor Flavor { get; }

        bool SupportsComponent(NativeUIComponentBuiltInType type);

        void CreateComponent(object context, NativeUIComponentBuiltInType type, Action<object> onCreated);

        void CreateComponentSync(object context, NativeUIComponentBuiltInType type, Action<object> onCreated);
    }
}
