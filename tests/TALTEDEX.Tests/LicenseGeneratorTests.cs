/*
 * Checks that the license generator plug-in, initialized without a licence, shows only its refusal
 * message, raises PlugInClosed and never opens FormLicense_Generator.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TALTEDEX.ExampleHost;
using TALTEDEX.PlugIn;
using Xunit;

namespace TALTEDEX.Tests
{
    public class LicenseGeneratorTests
    {
        [Fact]
        public void WithoutLicenceTheWindowNeverOpensAndThePlugInCloses()
        {
            Host host = new Host(Path.GetTempPath());
            IPlugInInterface plugIn = Host.CreatePlugIn(typeof(License_Generator.PlugInLicenseGen).Assembly.Location);
            bool closed = false;
            plugIn.PlugInClosed += (s, e) => closed = true;

            // The refusal box is answered with OK, and its text is collected while Initialize
            // runs.
            var shown = Dialogs.Answer(() => plugIn.Initialize(host.ParaInterface, null, new AvailablePlugins()));

            Assert.Equal(new[] { "You have no License to use this Plugin" }, shown);
            Assert.True(closed);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is License_Generator.FormLicense_Generator);
        }
    }
}
