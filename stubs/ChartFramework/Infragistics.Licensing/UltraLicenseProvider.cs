// Stand-in for the chart engine's licence provider: it always refuses, so no licensed control validates here.
using System;
using System.ComponentModel;

namespace Infragistics.Licensing
{
    public class UltraLicenseProvider : LicenseProvider
    {
        // No licence is ever made or accepted: every validation fails with a LicenseException.
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            throw new LicenseException(type, instance,
                "No licence is available for " + (type != null ? type.Name : "this component") + ": the licence provider of this build always refuses.");
        }
    }
}
