// Stand-in for the chart engine's DescriptionTreeAction enumeration: the step a description tree transform runs in.
namespace Infragistics.Win.Description
{
    public enum DescriptionTreeAction
    {
        None,
        Serialize,
        Deserialize
    }
}
