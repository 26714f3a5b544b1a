// Stand-in for the chart engine's native UI bridge entry: reads and writes native element properties; this stand-in keeps the values per element.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Portable
{
    internal static class NativeUI
    {
        private static readonly ConditionalWeakTable<object, Dictionary<UIElementPropertyId, object>> Values = new ConditionalWeakTable<object, Dictionary<UIElementPropertyId, object>>();

        public static object GetValue(UIElementPropertyId property, object target)
        {
            if (target == null)
            {
                return null;
            }

            object value;
            return Values.GetOrCreateValue(target).TryGetValue(property, out value) ? value : null;
        }

        public static void SetValue(UIElementPropertyId property, object target, object value)
        {
            if (target == null)
            {
                return;
            }

            Values.GetOrCreateValue(target)[property] = value;
        }
    }
}
