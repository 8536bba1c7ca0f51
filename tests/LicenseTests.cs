/*
 * Checks License validation and key updates against the license table. The constructor and Dispose
 * both empty the table, and Dispose also restores Helper.Config.LicenceType, which the tests
 * change, so later tests see the starting value.
 */
namespace RalleLor.TMS.CommonLibrary.Tests
{
    using System;
    using System.Linq;
    using System.Net.NetworkInformation;
    using NHibernate;
    using RalleLor.TMS.CommonLibrary.Admin.Models;
    using Xunit;

    [Collection("Database")]
    public class LicenseTests : IDisposable
    {
        private readonly int licenceType = Helper.Config.LicenceType;
        private readonly ISession session = NHibernateHelper.OpenSession();
        /// <summary>
        /// An inserted row's ModuleName is "B" plus the default-key encryption of "Backoffice".
        /// </summary>
        private readonly string moduleName = "B" + new CommonLibrary().Encrypt("Backoffice");

        public LicenseTests()
        {
            session.CreateSQLQuery("DELETE FROM license").ExecuteUpdate();
        }

        public void Dispose()
        {
            session.CreateSQLQuery("DELETE FROM license").ExecuteUpdate();
            session.Dispose();
            Helper.Config.LicenceType = licenceType;
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void ValidateLicenseRefusesWithoutARowAndWithAKeyThatIsNotValid(int type)
        {
            Helper.Config.LicenceType = type;
            LoggingTests.DeleteLogRows("ValidateLicense()");

            // With an empty table, validation fails for both licence types and reachMax stays 0.
            Assert.False(License.ValidateLicense(session, "127.0.0.1", out int reachMax));
            Assert.Equal(0, reachMax);

            // GetIpAndMac returns "ip|mac", so index 1 is the MAC the row must carry to match this
            // machine.
            string mac = License.GetIpAndMac("127.0.0.1").Split('|')[1];
            session.CreateSQLQuery("INSERT INTO license (ProjectCode, PlazaCode, ModuleName, Ip, Mac, LicenseKey, Status) " +
                    "VALUES (:code, :code, :moduleName, :ip, :mac, :key, :status)")
                .SetParameter("code", "P1")
                .SetParameter("moduleName", moduleName)
                .SetParameter("ip", "127.0.0.1")
                .SetParameter("status", 1)
                .SetParameter("mac", mac)
                .SetParameter("key", new CommonLibrary().Encrypt("not a licence"))
                .ExecuteUpdate();

            // A row matching the IP and MAC still fails when its key decrypts to text that is not
            // JSON. The JsonReaderException is logged in column 3, UserInfo.
            Assert.False(License.ValidateLicense(session, "127.0.0.1", out reachMax));
            Assert.Equal(0, reachMax);
            Assert.Contains("JsonReaderException", (string)LoggingTests.LogRows("ValidateLicense()").Single()[3]);
        }

        [Fact]
        public void UpdateLicenseRefusesAKeyThatIsNotValidAndStoresNothing()
        {
            Helper.Config.LicenceType = 1;

            // The key string passed here is not a valid licence key.
            string result = License.UpdateLicense(session, "bm90IGEga2V5", "127.0.0.1");

            Assert.Equal("{\"status\": \"fail\", \"message\":\"Something wrong in license key\"}", result);
            // A refused key leaves the table empty.
            Assert.Equal(0L, session.CreateSQLQuery("SELECT COUNT(*) FROM license").UniqueResult<long>());
        }

        [Fact]
        public void GetIpAndMacGivesTheIpAndTheMacOfTheFirstInterfaceThatIsUp()
        {
            // The expected MAC comes from the first interface reported as Up, or is empty text
            // when none is up.
            var up = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.OperationalStatus == OperationalStatus.Up);
            string mac = up == null ? "" : up.GetPhysicalAddress().ToString();

            Assert.Equal("127.0.0.1|" + mac, License.GetIpAndMac("127.0.0.1"));
        }
    }
}
