// Stand-in for the chart engine's WebClient: downloads a resource asynchronously (map imagery); the .NET WebClient does the work.
namespace Infragistics
{
    public class WebClient : System.Net.WebClient
    {
    }
}
