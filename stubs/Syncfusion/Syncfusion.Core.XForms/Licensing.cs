// Stands in for Syncfusion.Licensing (SyncfusionLicenseProvider): no key is valid here, so it warns once and the controls run.
using System;

namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        static bool warned;

        public static void RegisterLicense(string licenseKey)
        {
            if (warned) return;
            warned = true;
            Console.WriteLine("[Syncfusion] licence warning: " + (string.IsNullOrWhiteSpace(licenseKey) ? "no licence key was registered" : "the registered licence key is not valid") + "; the controls run unlicensed.");
        }
    }
}
