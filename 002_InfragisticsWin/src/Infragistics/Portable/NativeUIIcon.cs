/*
 * Wraps an icon component: the icon is picked by collection and icon name, and four ViewBox
 * numbers are passed through. All of these go through the built-in property bridge with no local
 * state, and the class adds no events beyond those inherited from NativeUIComponent.
 */
namespace Infragistics.Portable
{
    internal class NativeUIIcon : NativeUIComponent
    {
        public override NativeUIComponentBuiltInType Type
        {
            get { return NativeUIComponentBuiltInType.Icon; }
        }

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

        /// <summary>
        /// The ViewBox getters unbox to double, so the bridge must return a number for each of
        /// these keys; there is no null default.
        /// </summary>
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
    }
}
