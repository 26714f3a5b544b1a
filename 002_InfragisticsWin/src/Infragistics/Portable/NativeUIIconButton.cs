/*
 * Adds icon selection to the button. It inherits label, density, display type and the Clicked
 * event from NativeUIButton, and adds the collection, name and ViewBox properties of NativeUIIcon
 * plus an icon size. Type reports IconButton rather than Button, and every property still flows
 * through GetBuiltInValue and SetBuiltInValue.
 */
namespace Infragistics.Portable
{
    internal class NativeUIIconButton : NativeUIButton
    {
        public override NativeUIComponentBuiltInType Type
        {
            get { return NativeUIComponentBuiltInType.IconButton; }
        }

        /// <summary>
        /// These repeat NativeUIIcon's members because this class derives from NativeUIButton, not
        /// from NativeUIIcon.
        /// </summary>
        public string CollectionName
        {
            get { return (string)this.GetBuiltInValue(NativeUIBuiltInProperties.CollectionName); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.CollectionName, value); }
        }

        public string IconName
        {
            get { return (string)this.GetBuiltInValue(NativeUIBuiltInProperties.IconName); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.IconName, value); }
        }

        public double ViewBoxLeft
        {
            get { return (double)this.GetBuiltInValue(NativeUIBuiltInProperties.ViewBoxLeft); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.ViewBoxLeft, value); }
        }

        public double ViewBoxTop
        {
            get { return (double)this.GetBuiltInValue(NativeUIBuiltInProperties.ViewBoxTop); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.ViewBoxTop, value); }
        }

        public double ViewBoxWidth
        {
            get { return (double)this.GetBuiltInValue(NativeUIBuiltInProperties.ViewBoxWidth); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.ViewBoxWidth, value); }
        }

        public double ViewBoxHeight
        {
            get { return (double)this.GetBuiltInValue(NativeUIBuiltInProperties.ViewBoxHeight); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.ViewBoxHeight, value); }
        }

        /// <summary>
        /// IconWidth and IconHeight are built-in keys kept apart from the component's Width and
        /// Height, which go through the native property path instead.
        /// </summary>
        public double IconWidth
        {
            get { return (double)this.GetBuiltInValue(NativeUIBuiltInProperties.IconWidth); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.IconWidth, value); }
        }

        public double IconHeight
        {
            get { return (double)this.GetBuiltInValue(NativeUIBuiltInProperties.IconHeight); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.IconHeight, value); }
        }
    }
}
