// Stand-in for the chart engine's CustomRenderingContainer: a container of a given size user code draws into.
using System;

namespace Infragistics.Portable
{
    public class CustomRenderingContainer : BaseCustomContent
    {
        public int Width { get; private set; }

        public int Height { get; private set; }

        public void SetSize(int width, int height)
        {
            this.Width = width;
            this.Height = height;
        }

        // The stand-in has no deferred drawing: the action runs at once.
        public void DeferAction(Action action, RenderingContext context)
        {
            if (action != null)
            {
                action();
            }
        }

        public void EnsureRefreshed()
        {
        }

        // Whether detaching the container leaves its drawing in place.
        public bool SkipDetachCleanup { get; set; }

        public void EnsureRenderContextReady()
        {
        }

        // The stand-in has no drawing surface of its own.
        public virtual RenderingContext GetRenderingContext()
        {
            return null;
        }
    }
}
