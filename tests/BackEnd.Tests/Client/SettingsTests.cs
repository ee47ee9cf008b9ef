/*
 * Checks the desktop client's settings code against the real file at ConfigFunctions.FILE. Each
 * config test keeps the file's text and writes it back in finally, so a failed assertion does not
 * leave edited settings for later tests. The round-trip test shows that passwords are written
 * encoded and decoded on read, and that XML-special characters survive. A malformed file is
 * expected to raise XmlException. The utility test checks the sync settings file and maps a
 * waiting user row to ApplUserDO, and the last test checks code-to-text conversions.
 */
using System;
using System.Data;
using System.IO;
using BraraVexHandler;
using BraraVexLib;
using Xunit;

namespace BackEnd.Tests.Client
{
    // C10: the client's settings (004 ConfigFunctions on data/config.xml, 009 UtilityFunctions)
    // and 009 ValreRoConverter, from bin/ as the desktop app runs.
    [Collection("LocalDatabase")]
    public class SettingsTests
    {
        [Fact]
        public void C10_SettingsAreReadWrittenAndReadBackWithPasswordsEncoded()
        {
            string shipped = File.ReadAllText(ConfigFunctions.FILE);
            try
            {
                ConfigDO config = ConfigFunctions.GetConfig();
                // These values come from the shipped config file, so the test depends on its
                // content.
                Assert.Equal(new[] { "http://127.0.0.1/", "2", "Building" }, new[] { config.Url, config.PDFLimit, config.PrePlanType });

                config.PDFLimit = "5";
                config.ProxyPassword = "proxy-secret";
                config.AutoLoginPassword = "login-secret";
                config.FloorPlanHeaderTitle = "Plans & <Sketches>";
                ConfigFunctions.SetConfig(config);

                // Neither plain password may appear in the file text, yet GetConfig below returns
                // them unchanged.
                Assert.DoesNotContain("secret", File.ReadAllText(ConfigFunctions.FILE));
                ConfigDO read = ConfigFunctions.GetConfig();
                Assert.Equal(new[] { "5", "proxy-secret", "login-secret", "Plans & <Sketches>" }, new[] { read.PDFLimit, read.ProxyPassword, read.AutoLoginPassword, read.FloorPlanHeaderTitle });
                Assert.Equal("proxy-secret", ConfigFunctions.GetProxyPassword());
                // GetValidUrl(true) returns the configured Url with its scheme switched to https.
                Assert.Equal("https://127.0.0.1/", ConfigFunctions.GetValidUrl(true));
            }
            finally
            {
                File.WriteAllText(ConfigFunctions.FILE, shipped);
            }
        }

        [Fact]
        public void C10_ASettingsFileThatIsNotWellFormedIsAnError()
        {
            string shipped = File.ReadAllText(ConfigFunctions.FILE);
            try
            {
                // A bare ampersand inside PDFLimit makes the file not well-formed XML.
                File.WriteAllText(ConfigFunctions.FILE, shipped.Replace("<PDFLimit>", "<PDFLimit>A & B"));
                Assert.Throws<System.Xml.XmlException>(() => ConfigFunctions.GetConfig());
            }
            finally
            {
                File.WriteAllText(ConfigFunctions.FILE, shipped);
            }
        }

        [Fact]
        public void C10_UtilityFunctionsKeepSyncSettingsAndMapUserRows()
        {
            try
            {
                UtilityFunctions.Save("http://127.0.0.1/sync", "1.25", "1");
                Assert.Equal(new[] { "http://127.0.0.1/sync", "1.25", "1" }, new[] { UtilityFunctions.GetURL(), UtilityFunctions.GetAutoSyncInterval(), UtilityFunctions.GetNextRun() });
            }
            finally
            {
                // The sync settings file is deleted so that no sync settings remain for other
                // tests.
                File.Delete(UtilityFunctions.FILE);
            }

            UserTests.AddUser(1101, "mapped", 111);
            new ApplUserHandler().ChangePassword(1101, "changed");
            // After ChangePassword, the user's row is the first one waiting for sync in department
            // 111. GetUserDOFromDR maps that row with the new password and IsUpLoaded "N".
            DataRow waiting = SyncHandler.GetAccessRowsForSync(Tables.AppUser, 111).Tables[0].Rows[0];
            ApplUserDO user = UtilityFunctions.GetUserDOFromDR(waiting);
            Assert.Equal(new object[] { 1101, "mapped", "changed", "N" }, new object[] { user.ApplUserID, user.LoginName, user.Password, user.IsUpLoaded });
        }

        [Fact]
        public void C10_CodesAreShownAsText()
        {
            Assert.Equal("4-Dormitory", ValreRoConverter.GetBuildingClass(4));
            // A database null is shown as "None" rather than raising an error.
            Assert.Equal("None", ValreRoConverter.GetBuildingClass(DBNull.Value));
            Assert.Equal("Vacant and Secured", ValreRoConverter.GetBuildingStatusStr("5"));
        }
    }
}
