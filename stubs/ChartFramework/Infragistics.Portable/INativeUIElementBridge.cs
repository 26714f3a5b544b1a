// Stand-in for the chart engine's bridge between a portable native UI component and the platform element that stands for it.
using Infragistics.Portable.Components.UI;

namespace Infragistics.Portable
{
    internal interface INativeUIElementBridge
    {
        object GetTargetForProperty(UIElementPropertyId property, object element);

        object GetTargetForBuildInProperty(object element, NativeUIBuiltInProperties property);

        object GetTargetForBuildInEvent(object element, NativeUIBuiltInEvents ev);

        object GetValue(object target, NativeUIBuiltInProperties property);

        void SetValue(object target, NativeUIBuiltInProperties property, object value);

        void AddHandler(object target, NativeUIComponent component, NativeUIBuiltInEvents ev, object handler);

        void RemoveHandler(object target, NativeUIComponent component, NativeUIBuiltInEvents ev, object handler);

        Size GetDesiredSize(object element, Size availableSize);

        Rect GetBoundingRect(object element);

        bool Contains(object element, object child);

        void Focus(object element);

        object GetMethodTarget(object element);

        NativeUIComponentHorizontalAlignment GetHorizontalAlignment(object element);

        void SetHorizontalAlignment(object element, NativeUIComponentHorizontalAlignment value);

        NativeUIComponentVerticalAlignment GetVerticalAlignment(object element);

        void SetVerticalAlignment(object element, NativeUIComponentVerticalAlignment value);

        NativeUIComponentHorizontalAlignment GetHorizontalContentAlignment(object element);

        void SetHorizontalContentAlignment(object element, NativeUIComponentHorizontalAlignment value);

        NativeUIComponentVerticalAlignment GetVerticalContentAlignment(object element);

        void SetVerticalContentAlignment(object element, NativeUIComponentVerticalAlignment value);
    }
}
