// Stand-in for the chart engine's column registered with a fast items source, which reloads it when the source's items change.
namespace Infragistics.Portable
{
    internal interface IFastItemsSourceColumn
    {
        void Reload();
    }
}
