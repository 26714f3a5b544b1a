// Stand-in for the chart engine's licence object: the type licensed controls keep; none is ever created here.
using System.ComponentModel;

namespace Infragistics.Licensing
{
    public sealed class UltraLicense : License
    {
        private UltraLicense()
        {
        }

        public override string LicenseKey
        {
            get { return null; }
        }

        public override void Dispose()
        {
        }
    }
}
