// Stand-in for the Infragistics.Shared namespace; forms import it, and nothing in it is called.
namespace Infragistics.Shared
{
    public abstract class SubObjectBase
    {
        public object Tag { get; set; }
    }
}
