using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Charts
{   
}
