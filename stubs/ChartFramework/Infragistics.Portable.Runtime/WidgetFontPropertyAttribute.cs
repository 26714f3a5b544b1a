// Stand-in for the chart engine's WidgetFontPropertyAttribute attribute: the description of a font property of a widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WidgetFontPropertyAttribute : Attribute
    {
        public WidgetFontPropertyAttribute(string propertyName, string displayName, string fontFamily, double fontSize, bool isBold, bool isItalic)
        {
            PropertyName = propertyName;
            DisplayName = displayName;
            FontFamily = fontFamily;
            FontSize = fontSize;
            IsBold = isBold;
            IsItalic = isItalic;
        }

        public string PropertyName { get; }

        public string DisplayName { get; }

        public string FontFamily { get; }

        public double FontSize { get; }

        public bool IsBold { get; }

        public bool IsItalic { get; }
    }
}
