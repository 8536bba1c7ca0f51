namespace RalleLor.TMS.CommonLibrary.Tests
{
    using System;
    using FluentNHibernate.Cfg;
    using FluentNHibernate.Cfg.Db;
    using Xunit;

    public static class TestDatabase
    {
        /// <summary>
        /// The database of db/start, unless TMS_TEST_CONSTRING names another.
        /// </summary>
        public static readonly string ConString = Environment.GetEnvironmentVariable("TMS_TEST_CONSTRING")
            ?? "Server=127.0.0.1;Port=3306;Database=tms;Uid=tms;Pwd=tms;";

        /// <summary>
        /// A configuration on the test database that holds only the given ClassMaps.
        /// </summary>
        public static FluentConfiguration Configure(params Type[] maps)
        {
            return Fluently.Configure()
                .Database(MySQLConfiguration.Standard.ConnectionString(ConString))
                .Mappings(m => Array.ForEach(maps, map => m.FluentMappings.Add(map)));
        }
    }

    /// <summary>
    /// The tests that use the database run one at a time, in this collection.
    /// </summary>
    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseSettings>
    {
    }

    /// <summary>
    /// Points Helper.Config at the test database before NHibernateHelper's first use, which reads it
    /// once, and puts back what it found when the collection is done.
    /// </summary>
    public class DatabaseSettings : IDisposable
    {
        private readonly Helper.DbConnectionType dbType = Helper.Config.DbType;
        private readonly string conString = Helper.Config.ConString;

        public DatabaseSettings()
        {
            Helper.Config.DbType = Helper.DbConnectionType.MySql;
            Helper.Config.ConString = TestDatabase.ConString;
        }

        public void Dispose()
        {
            Helper.Config.DbType = dbType;
            Helper.Config.ConString = conString;
        }
    }
}
