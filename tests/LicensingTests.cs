/*
 * Checks that the distributor configuration reads the appSettings entries of an XML configuration
 * in document order, and that StartIfValid runs its check but does not start when the licence is
 * refused.
 */
using System.IO;
using System.Xml.Serialization;
using TorvaDex.Licensing;
using Xunit;

namespace TorvaDex.Tests
{
    public class LicensingTests
    {
        [Fact]
        public void DistributorConfigurationReadsTheAppSettings()
        {
            const string xml = "<configuration><appSettings>"
                + "<add key=\"Distributor\" value=\"North\" /><add key=\"Region\" value=\"EU\" />"
                + "</appSettings></configuration>";

            var configuration = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration))
                .Deserialize(new StringReader(xml));

            Assert.Collection(configuration.AppSettings.Adds,
                add => Assert.Equal(("Distributor", "North"), (add.Key, add.Value)),
                add => Assert.Equal(("Region", "EU"), (add.Key, add.Value)));
        }

        [Fact]
        public void StartIfValidRunsTheCheckButTheRefusedLicenceKeepsTheStartBack()
        {
            bool checkRan = false, started = false;

            // The second delegate is the check and runs; the licence runtime here always refuses,
            // so the first delegate, the start, never runs.
            LicencingValidation.StartIfValid(() => started = true, () => checkRan = true);

            Assert.True(checkRan);
            Assert.False(started);
        }
    }
}
