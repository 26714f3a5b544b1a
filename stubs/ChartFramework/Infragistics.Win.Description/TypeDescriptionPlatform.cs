// Stand-in for the chart engine's TypeDescriptionPlatform: the platform a description is applied on.
namespace Infragistics.Win.Description
{
    public enum TypeDescriptionPlatform
    {
        WindowsForms
    }
}
