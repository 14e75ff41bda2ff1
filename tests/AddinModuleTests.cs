/*
 * Checks that start-up loads the profile into the module. A missing settings file is written with
 * defaults that read back as zero, a saved file's values reach CurrentInstance, and the SH
 * resource loads as an Icon.
 */
using System.Drawing;
using System.IO;
using LordeRia;
using POC3.Properties;
using Xunit;

namespace POC3.Tests
{
    public class AddinModuleTests : TempProfile
    {
        [Fact]
        public void FirstStartWritesTheDefaultProfileAndReadsIt()
        {
            File.Delete(JalreTecUtils.path);
            AddinModule module = new AddinModule();
            // Setting non-zero values first proves the zeros asserted below come from reading the
            // freshly written file, not from field defaults.
            module.userid = 5;
            module.showLogin = 5;

            module.OnStartupComplete();

            Assert.True(File.Exists(JalreTecUtils.path));
            Assert.Equal(0, module.userid);
            Assert.Equal(0, module.showLogin);
        }

        [Fact]
        public void StartReadsTheSavedProfile()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(JalreTecUtils.path));
            File.WriteAllText(JalreTecUtils.path,
                "<UserProfile><username/><password/><userId>7</userId><showLogin>1</showLogin></UserProfile>");

            new AddinModule().OnStartupComplete();

            Assert.Equal(7, AddinModule.CurrentInstance.userid);
            Assert.Equal(1, AddinModule.CurrentInstance.showLogin);
        }

        [Fact]
        public void ShIconLoads()
        {
            Assert.IsType<Icon>(Resources.SH);
        }
    }
}
