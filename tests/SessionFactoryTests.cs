/*
 * Checks that every Fluent NHibernate ClassMap in the library builds a session factory on its own,
 * and that NHibernateHelper round-trips an MCountry. It also checks that the lane helper and DB
 * open sessions as the expected database users. The test connection string is parsed once for its
 * server, port and database, and the tests rewrite the static connection settings of Helper and
 * ConfigHelper from it. The fields capture those settings first, so Dispose can put them back and
 * remove any sync log folder a test created.
 */
namespace RalleLor.TMS.CommonLibrary.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using FluentNHibernate.Mapping;
    using LaneToServerDataSynchronization.Helper;
    using MySql.Data.MySqlClient;
    using NHibernate;
    using RalleLor.TMS.CommonLibrary.Admin.Models;
    using Xunit;

    [Collection("Database")]
    public class SessionFactoryTests : IDisposable
    {
        private readonly MySqlConnectionStringBuilder server = new MySqlConnectionStringBuilder(TestDatabase.ConString);
        private readonly Helper.LaneDbConnectionType laneDbType = Helper.LaneDbConfig.LaneDbType;
        private readonly string laneDbConString = Helper.LaneDbConfig.LaneDbConString;
        private readonly string localConString = ConfigHelper.Config.LocalConString;
        private readonly string conString = Helper.Config.ConString;
        private readonly string drive = ConfigHelper.Config.Drive;
        private readonly string seperator = ConfigHelper.Config.Seperator;
        private readonly string syncFolder = "sync-" + Guid.NewGuid().ToString("N");

        public void Dispose()
        {
            Helper.LaneDbConfig.LaneDbType = laneDbType;
            Helper.LaneDbConfig.LaneDbConString = laneDbConString;
            ConfigHelper.Config.LocalConString = localConString;
            Helper.Config.ConString = conString;
            ConfigHelper.Config.Drive = drive;
            ConfigHelper.Config.Seperator = seperator;
            if (Directory.Exists(syncFolder))
            {
                Directory.Delete(syncFolder, true);
            }
        }

        [Fact]
        public void EveryClassMapBuildsASessionFactoryOnItsOwn()
        {
            // Every non-abstract type with ClassMap<> anywhere in its base chain counts.
            var classMaps = typeof(CommonLibrary).Assembly.GetTypes()
                .Where(t => !t.IsAbstract && IsClassMap(t))
                .ToList();
            var failures = classMaps.Select(map =>
            {
                try
                {
                    // Each map is configured alone, so a map that cannot build without other maps
                    // fails here; the factory is disposed at once.
                    TestDatabase.Configure(map).BuildSessionFactory().Dispose();
                    return null;
                }
                catch (Exception ex)
                {
                    // The inner exception's message is preferred when there is one.
                    return map.FullName + ": " + (ex.InnerException ?? ex).Message;
                }
            }).Where(f => f != null).ToList();

            // The count guard keeps the test from passing when the scan finds few or no maps.
            Assert.True(classMaps.Count > 200, "found only " + classMaps.Count + " ClassMaps");
            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
        }

        [Fact]
        public void NHibernateHelperSavesAndLoadsAnMCountry()
        {
            var country = new MCountry
            {
                ID = 9101, CountryName = "Testland", ShortName = "TL", ISDCode = "+99", Active = 1,
                AddedBy = 7, AddedDate = new DateTime(2026, 1, 2, 3, 4, 5)
            };
            using (var session = NHibernateHelper.OpenSession())
            {
                // Any row left with this id is deleted first, so Save inserts a fresh one.
                session.CreateSQLQuery("DELETE FROM mcountry WHERE CountryID = :id").SetParameter("id", country.ID).ExecuteUpdate();
                session.Save(country);
                session.Flush();
                // Clear forces Get to load from the database, which NotSame then confirms.
                session.Clear();

                var loaded = session.Get<MCountry>(country.ID);
                Assert.NotSame(country, loaded);
                Assert.Equal(
                    new object[] { "Testland", "TL", "+99", 1, 7, country.AddedDate },
                    new object[] { loaded.CountryName, loaded.ShortName, loaded.ISDCode, loaded.Active, loaded.AddedBy, loaded.AddedDate });
            }
        }

        [Fact]
        public void NHibernateHelperLaneOpensALaneSessionOnlyForALane()
        {
            Helper.LaneDbConfig.LaneDbType = Helper.LaneDbConnectionType.MySql;
            // The template fixes the port and leaves server, database, user and password as the
            // placeholders {0} to {3}.
            Helper.LaneDbConfig.LaneDbConString = "Server={0};Port=" + server.Port + ";Database={1};Uid={2};Pwd={3};";

            var lane = new NHibernateHelperLane(server.Server, server.Database, false);
            // With false as its last argument, the lane helper verifies and its session runs as
            // LANE_DB_USER; with true, it does not verify.
            Assert.True(lane.VerifySession(true));
            using (var session = lane.OpenSession())
            {
                Assert.StartsWith("LANE_DB_USER@", CurrentUser(session));
            }
            Assert.False(new NHibernateHelperLane(server.Server, server.Database, true).VerifySession(true));
        }

        [Fact]
        public void DbOpensTheLocalSessionAsTheLaneUserAndTheServerSessionAsTheServerUser()
        {
            // The server password keeps the same {1} placeholder as the local string's password,
            // so both connections are expected to succeed.
            var db = NewDb("{1}");

            Assert.True(db.VerifySession(true) && db.VerifySession(false));
            using (var local = db.OpenSession())
            using (var remote = db.OpenSession(false))
            {
                Assert.StartsWith("LANE_DB_USER@", CurrentUser(local));
                Assert.StartsWith("SERVER_DB_USER@", CurrentUser(remote));
            }
        }

        [Fact]
        public void DbLogsAServerItCannotReachAndDoesNotVerifyIt()
        {
            ConfigHelper.Config.Drive = syncFolder + "/";
            ConfigHelper.Config.Seperator = "/";

            // Appending "-wrong" spoils only the server password, so the local connection still
            // works.
            var db = NewDb("{1}-wrong");

            Assert.True(db.VerifySession(true));
            Assert.False(db.VerifySession(false));
            // The failure goes to this hour's sync log file under syncFolder.
            Assert.Contains("MySql-DB server connection failed. Error: ", File.ReadAllText(LoggingTests.SyncLogFile(syncFolder)));
        }

        [Fact]
        public void DbGetGivesAnEmptyTable()
        {
            // With empty arguments, Db.Get returns a table with no rows rather than throwing.
            Assert.Empty(Db.Get("", "GetPlazaList", "").Rows);
        }

        /// <summary>
        /// A DB on the test database, whose server password is the given template.
        /// </summary>
        private DB NewDb(string serverPassword)
        {
            // Server, port and database come from the test connection string; only user and
            // password stay as placeholders.
            string where = "Server=" + server.Server + ";Port=" + server.Port + ";Database=" + server.Database + ";";
            ConfigHelper.Config.LocalConString = where + "Uid={0};Pwd={1};";
            Helper.Config.ConString = where + "Uid={0};Pwd=" + serverPassword + ";";
            return new DB();
        }

        private static string CurrentUser(ISession session)
        {
            return session.CreateSQLQuery("SELECT CURRENT_USER()").UniqueResult<string>();
        }

        private static bool IsClassMap(Type type)
        {
            // The loop walks the whole base chain, so maps deriving through an intermediate class
            // also count.
            for (var t = type.BaseType; t != null; t = t.BaseType)
            {
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(ClassMap<>))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
