/*
 * Loads the add-in's saved settings once the host finishes start-up. The constructor hooks a
 * handler to AddinStartupComplete; that handler creates the settings file at JalreTecUtils.path
 * when it is absent, then reads it.
 */
using System;
using System.IO;
using LordeRia;

namespace POC3
{
    /// <summary>
    /// The add-in's module, created by Outlook's loader through Add-in Express.
    /// </summary>
    public class AddinModule : AddinExpress.MSO.ADXAddinModule
    {
        public int userid;
        public int showLogin;

        public AddinModule()
        {
            this.AddinStartupComplete += new EventHandler(AddinModule_AddinStartupComplete);
        }

        public static new AddinModule CurrentInstance
        {
            get
            {
                // The as cast yields null when the current module is not an AddinModule.
                return AddinExpress.MSO.ADXAddinModule.CurrentInstance as AddinModule;
            }
        }

        private void AddinModule_AddinStartupComplete(object sender, EventArgs e)
        {
            if (!File.Exists(JalreTecUtils.path))
            {
                JalreTecUtils.CreateSetting();
            }
            JalreTecUtils.ReadSetting();
        }
    }
}
