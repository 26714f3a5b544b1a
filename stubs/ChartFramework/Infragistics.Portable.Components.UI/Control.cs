// Stand-in for the chart engine's Control: the base of templated controls: a framework element with a style key, brushes and a destroy step.
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Components.UI
{
    public class Control : FrameworkElement
    {
        public object DefaultStyleKey { get; set; }

        public Brush Background { get; set; }

        public Brush Foreground { get; set; }

        public Brush BorderBrush { get; set; }

        public Thickness BorderThickness { get; set; }

        public Thickness Padding { get; set; }

        public bool IsEnabled { get; set; } = true;

        public bool IsDestroyed { get; private set; }

        public void Destroy()
        {
            this.DestroyOverride();
            this.IsDestroyed = true;
        }

        protected virtual void DestroyOverride()
        {
        }

        public virtual void OnApplyTemplate()
        {
        }

        public virtual bool ShouldAddAutoMargins()
        {
            return false;
        }
    }
}
