// Stand-in for Xheo.Licensing (a licence server client; not served by any registry). It always
// refuses: there is no licence to be had here.
using System;
using System.ComponentModel;

namespace Xheo.Licensing
{
    /// <summary>A licence provider that never grants a licence.</summary>
    public class ExtendedLicenseProvider : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (allowExceptions)
                throw new LicenseException(type, instance, "No licence is available for " + type.Name + ".");
            return null;
        }
    }
}
