/*
 * Gives access to a platform drawing surface. It asks the renderer bridge for a rendering context,
 * marks the element dirty, and defers an action against a context, passing the native element each
 * time. Bridge must implement INativeUIRendererBridge.
 */
using Infragistics;

namespace Infragistics.Portable
{
    internal class NativeUIRenderer : NativeUIComponent
    {
        public override NativeUIComponentBuiltInType Type
        {
            get { return NativeUIComponentBuiltInType.Renderer; }
        }

        public INativeUIRendererBridge RendererBridge
        {
            get { return (INativeUIRendererBridge)this.Bridge; }
        }


        public RenderingContext GetRenderingContext()
        {
            return this.RendererBridge.GetRenderingContext(this.NativeElement);
        }

        public void MakeDirty()
        {
            this.RendererBridge.MakeDirty(this.NativeElement);
        }

        public void DeferAction(System.Action actionToDefer, RenderingContext context)
        {
            this.RendererBridge.DeferAction(this.NativeElement, actionToDefer, context);
        }
    }
}
