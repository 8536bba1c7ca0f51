/*
 * Checks CommonLibrary's file and database logging, its message texts, its folder and file helpers
 * and its time-based numbers, plus ConfigHelper.WriteLog from the synchronization code. Each
 * instance points Helper.Config.LoggedPath at a new temporary folder. Dispose restores that path
 * along with ModuleID and PageID, which the tests change, and then deletes the folder. LogRows and
 * DeleteLogRows are also used by other test classes to read and clear Log rows by description
 * prefix.
 */
namespace RalleLor.TMS.CommonLibrary.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using LaneToServerDataSynchronization.Helper;
    using RalleLor.TMS.CommonLibrary.Admin.Models;
    using Xunit;
    using LogType = CommonLibrary.LogType;

    [Collection("Database")]
    public class LoggingTests : IDisposable
    {
        /// <summary>
        /// The GUID in the name gives each test instance its own folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "tms-log-" + Guid.NewGuid().ToString("N"));
        private readonly string loggedPath = Helper.Config.LoggedPath;
        private readonly int moduleId = CommonLibrary.ModuleID;
        private readonly int pageId = CommonLibrary.PageID;

        public LoggingTests()
        {
            Directory.CreateDirectory(folder);
            Helper.Config.LoggedPath = folder + "/";
        }

        public void Dispose()
        {
            Helper.Config.LoggedPath = loggedPath;
            CommonLibrary.ModuleID = moduleId;
            CommonLibrary.PageID = pageId;
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The Log rows whose Description starts with the given text: ModuleID, PageID, Description, UserInfo.
        /// </summary>
        public static IList<object[]> LogRows(string descriptionStart)
        {
            using (var session = NHibernateHelper.OpenSession())
            {
                // A trailing % makes LIKE match descriptions starting with the given text; a % or
                // _ inside that text also acts as a wildcard.
                return session.CreateSQLQuery("SELECT ModuleID, PageID, Description, UserInfo FROM Log WHERE Description LIKE :d")
                    .SetParameter("d", descriptionStart + "%")
                    .List<object[]>();
            }
        }

        public static void DeleteLogRows(string descriptionStart)
        {
            using (var session = NHibernateHelper.OpenSession())
            {
                session.CreateSQLQuery("DELETE FROM Log WHERE Description LIKE :d").SetParameter("d", descriptionStart + "%").ExecuteUpdate();
            }
        }

        /// <summary>
        /// The file of this hour that ConfigHelper.WriteLog writes with Drive "drive/" and Seperator "/".
        /// </summary>
        public static string SyncLogFile(string drive)
        {
            // The path nests fixed folder names under drive, then the current date as yyyy-MM-dd.
            // The file name is the current hour without padding, so nine in the morning gives
            // 9.txt. The path is computed at call time, so a call made after an hour boundary
            // names a different file.
            return Path.Combine(drive, "TollXpert", "Log", "LaneToServerDataSynchronization",
                DateTime.Now.ToString("yyyy-MM-dd"), DateTime.Now.Hour + ".txt");
        }

        [Fact]
        public void WriteLogWritesEventsAndErrorsToTheirFilesAndALogRow()
        {
            DeleteLogRows("Toll Plaza page");
            DeleteLogRows("Failed to save Toll Plaza page");
            // ModuleID and PageID are static, and they land in the first two columns of the Log
            // row.
            CommonLibrary.ModuleID = 4;
            CommonLibrary.PageID = 41;
            // The log files are named by day as day_month_year.
            string day = DateTime.Now.ToString("dd_MM_yyyy");

            CommonLibrary.WriteLog(LogType.Save_OK, "Toll Plaza", "user 7", "plaza 12 saved");
            CommonLibrary.WriteLog(LogType.Save_Fail, "Toll Plaza", "user 7");

            string events = File.ReadAllText(Path.Combine(folder, "Event_Log_" + day + ".log"));
            string errors = File.ReadAllText(Path.Combine(folder, "Error_Log_" + day + ".log"));
            // The file line has a tab before the message, two spaces before the detail text, and
            // the login info in brackets. The database row's Description uses single spaces and
            // has no brackets.
            Assert.Contains("\tToll Plaza page saved successfully.  plaza 12 saved \t[Login Info:: user 7]", events);
            // Save_Fail goes only to the error file.
            Assert.DoesNotContain("Failed", events);
            Assert.Contains("\tFailed to save Toll Plaza page. \t[Login Info:: user 7]", errors);

            var saved = LogRows("Toll Plaza page").Single();
            Assert.Equal(new object[] { 4, 41, "Toll Plaza page saved successfully. plaza 12 saved", "user 7" }, saved);
            var failed = LogRows("Failed to save Toll Plaza page").Single();
            // Without detail text, the row's Description is the message alone.
            Assert.Equal("Failed to save Toll Plaza page.", failed[2]);
        }

        [Fact]
        public void WriteLogThroughTheInterfaceWritesTheFileLineAndTheRow()
        {
            DeleteLogRows("Lane Config page");
            ICommonLibrary library = new CommonLibrary();

            // The interface overload takes an extra first string before the log type; the
            // assertions check only the message and the user.
            library.WriteLog("unused", LogType.Update_OK, "Lane Config", "user 9");

            string events = File.ReadAllText(Path.Combine(folder, "Event_Log_" + DateTime.Now.ToString("dd_MM_yyyy") + ".log"));
            Assert.Contains("\tLane Config page updated successfully. \t[Login Info:: user 9]", events);
            Assert.Equal("user 9", LogRows("Lane Config page").Single()[3]);
        }

        [Fact]
        public void GetLogMessageNamesThePageAndWhatHappened()
        {
            // Each type wraps the page name in its own sentence, except Other, which gives the
            // name alone.
            var expected = new Dictionary<LogType, string>
            {
                { LogType.Load_OK, "Fare page loaded successfully." },
                { LogType.Load_Fail, "Failed to load Fare page." },
                { LogType.Save_OK, "Fare page saved successfully." },
                { LogType.Save_Fail, "Failed to save Fare page." },
                { LogType.Update_OK, "Fare page updated successfully." },
                { LogType.Update_Fail, "Failed to update Fare page." },
                { LogType.Delete_OK, "Fare page deleted successfully." },
                { LogType.Delete_Fail, "Failed to delete Fare page." },
                { LogType.Export_OK, "Fare page exported successfully." },
                { LogType.Export_Fail, "Failed to export Fare page." },
                { LogType.GetList_Fail, "Failed to load grid data of Fare page." },
                { LogType.Other, "Fare" },
            };
            foreach (var pair in expected)
            {
                Assert.Equal(pair.Value, CommonLibrary.GetLogMessage(pair.Key, "Fare"));
            }
        }

        [Fact]
        public void CreateFolderAndCreateFileCreateThemUnderWwwroot()
        {
            string wwwroot = Path.Combine(Environment.CurrentDirectory, "wwwroot");
            string name = "test-" + Guid.NewGuid().ToString("N");
            try
            {
                // CreateFolder makes nested folders under wwwroot in the current directory, while
                // CreateFile puts the file under wwwroot/Log/<folder>.
                Assert.True(CommonLibrary.CreateFolder(name + "/Admin"));
                Assert.True(Directory.Exists(Path.Combine(wwwroot, name, "Admin")));

                Assert.True(CommonLibrary.CreateFile(name, "shift.log"));
                Assert.True(File.Exists(Path.Combine(wwwroot, "Log", name, "shift.log")));
            }
            finally
            {
                // Both trees are removed even when an assertion fails.
                Directory.Delete(Path.Combine(wwwroot, name), true);
                Directory.Delete(Path.Combine(wwwroot, "Log", name), true);
            }
        }

        [Fact]
        public void GetAutoIncrementNumberIsTheTimeWithOrWithoutTicks()
        {
            // The two readings bracket the calls. Equal-length yyMMddHHmmss strings compare in
            // time order, so InRange proves the values were taken between the readings.
            string before = DateTime.Now.ToString("yyMMddHHmmss");
            string withoutTicks = CommonLibrary.GetAutoIncrementNumber(0).ToString();
            string withTicks = CommonLibrary.GetAutoIncrementNumber(1).ToString();
            string after = DateTime.Now.ToString("yyMMddHHmmss");

            Assert.InRange(withoutTicks, before, after);
            // Mode 1 adds five digits after the twelve time digits, 17 in all. Mode 2 returns 0.
            Assert.Equal(17, withTicks.Length);
            Assert.InRange(withTicks.Substring(0, 12), before, after);
            Assert.Equal(0, CommonLibrary.GetAutoIncrementNumber(2));
        }

        [Fact]
        public void SyncWriteLogAppendsToTheHourlyFileWithItsStatus()
        {
            string drive = ConfigHelper.Config.Drive;
            string seperator = ConfigHelper.Config.Seperator;
            string relative = "sync-" + Guid.NewGuid().ToString("N");
            try
            {
                // Drive is relative here, so the log lands under the current directory, where the
                // finally block can delete it.
                ConfigHelper.Config.Drive = relative + "/";
                ConfigHelper.Config.Seperator = "/";

                ConfigHelper.WriteLog("lane 3 sent 20 rows", true);
                ConfigHelper.WriteLog("lane 4 unreachable");

                string[] lines = File.ReadAllLines(SyncLogFile(relative));
                // Index 0 is skipped, so the two entries are expected as the second and third
                // lines. true gives Status=Success, and the default gives Failed.
                Assert.EndsWith(" | lane 3 sent 20 rows, Status=Success", lines[1]);
                Assert.EndsWith(" | lane 4 unreachable, Status=Failed", lines[2]);
            }
            finally
            {
                ConfigHelper.Config.Drive = drive;
                ConfigHelper.Config.Seperator = seperator;
                Directory.Delete(relative, true);
            }
        }
    }
}
