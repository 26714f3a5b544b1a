// Stand-in for the chart engine's UserControl: a control composed by its author.
namespace Infragistics.Portable.Components.UI
{
    public class UserControl : Control
    {
    }
}
