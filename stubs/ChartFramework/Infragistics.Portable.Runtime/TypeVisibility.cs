// Stand-in for the chart engine's TypeVisibility: the visibility a widget type is exported with.
namespace Infragistics.Portable.Runtime
{
    public enum TypeVisibility
    {
        Public,
        Internal
    }
}
