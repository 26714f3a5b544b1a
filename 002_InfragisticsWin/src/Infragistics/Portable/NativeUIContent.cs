/*
 * Wraps a container whose single child is read and written through the content bridge, addressed
 * by MethodTarget rather than the native element. Bridge must implement INativeUIContentBridge or
 * the cast fails.
 */
namespace Infragistics.Portable
{
    internal class NativeUIContent : NativeUIContainer
    {
        public override NativeUIComponentBuiltInType Type
        {
            get { return NativeUIComponentBuiltInType.Content; }
        }

        public INativeUIContentBridge ContentBridge
        {
            get { return (INativeUIContentBridge)this.Bridge; }
        }

        public NativeUIComponent Content
        {
            get { return this.ContentBridge.GetContent(this.MethodTarget); }
            set { this.ContentBridge.SetContent(this.MethodTarget, value); }
        }
    }
}
