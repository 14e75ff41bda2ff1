// Stand-in for Add-in Express (AddinExpress.MSO), which no package registry serves and which
// needs Outlook to run: only the module base class that POC3.AddinModule derives from.
using System;

namespace AddinExpress.MSO
{
    public class ADXAddinModule
    {
        /// <summary>
        /// The module that the host loaded last; one add-in has one module.
        /// </summary>
        public static ADXAddinModule CurrentInstance { get; private set; }

        /// <summary>
        /// Raised once the host has loaded the add-in and finished its own start-up.
        /// </summary>
        public event EventHandler AddinStartupComplete;

        public ADXAddinModule()
        {
            CurrentInstance = this;
        }

        /// <summary>
        /// Called by the host (Outlook, or whatever stands in for it) when its start-up is complete.
        /// </summary>
        public void OnStartupComplete()
        {
            AddinStartupComplete?.Invoke(this, EventArgs.Empty);
        }
    }
}
