// Stand-in for the chart engine's WebColumnPipeArgsDescription: the description of a web ColumnPipeArgs kept by type name.
namespace Infragistics.Win.Description
{
    public class WebColumnPipeArgsDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebColumnPipeArgs";
            }
        }
    }
}
