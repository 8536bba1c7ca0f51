/*
 * Three holders create NHibernate session factories and hand out sessions from them.
 * NHibernateHelper builds one static factory from Config.DbType and Config.ConString the first
 * time the class is used. NHibernateHelperLane builds one factory per instance for a lane database
 * whose host and database name are passed in. DB builds a local factory and, optionally, a server
 * factory. Every construction failure is logged and swallowed, and so are the Oracle and Postgres
 * cases, which do nothing. When that happens the factory stays null, and a later session call
 * throws a NullReferenceException instead of reporting the original error.
 */
using FluentNHibernate.Cfg.Db;
using System;
using FluentNHibernate.Cfg;
using static RalleLor.TMS.CommonLibrary.Helper;
using NHibernate.Tool.hbm2ddl;
using NHibernate;
using NHibernate.Cfg;
using System.Data;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class NHibernateHelper
    {
        /// <summary>
        /// This field is assigned only in the static constructor and is shared by the whole
        /// process. It stays null when DbType is Oracle, Postgres or an unmatched value, or when
        /// the build throws.
        /// </summary>
        private static readonly ISessionFactory sessionFactory;

        /// <summary>
        /// This runs once, before the first use of NHibernateHelper. Because it catches every
        /// exception, a bad configuration never surfaces as a type initialization error, only as a
        /// null factory.
        /// </summary>
        static NHibernateHelper()
        {
            try
            {
                switch (Config.DbType)
                {
                    case DbConnectionType.SqlServer:
                        // ShowSql echoes the generated SQL to the console.
                        // SchemaExport.Create(false, false) neither prints the schema script nor
                        // executes it, so no tables are created or dropped.
                        sessionFactory = Fluently.Configure()
                            .Database(MsSqlConfiguration.MsSql2008.ConnectionString(Config.ConString).ShowSql())
                            .Mappings(m => m.FluentMappings.AddFromAssemblyOf<Company>())
                            .ExposeConfiguration(cfg => new SchemaExport(cfg).Create(false, false))
                            .BuildSessionFactory();
                        break;

                    case DbConnectionType.MySql:
                        // The MySQL branch scans the executing assembly for maps, while the SQL
                        // Server branch scans Company's assembly.
                        sessionFactory = Fluently.Configure()
                           .Database(MySQLConfiguration.Standard.ConnectionString(Config.ConString))
                           .Mappings(m => m.FluentMappings.AddFromAssembly(System.Reflection.Assembly.GetExecutingAssembly()))
                           .ExposeConfiguration(c =>
                        {
                            // This sets a 180-second (three-minute) command timeout on this
                            // configuration and also adds the same key to NHibernate's global
                            // environment properties.
                            c.SetProperty("command_timeout", "180");
                            NHibernate.Cfg.Environment.Properties.Add("command_timeout", "180");
                        })
                           .BuildSessionFactory();
                        break;

                    case DbConnectionType.Oracle:
                        break;

                    case DbConnectionType.Postgres:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only ex.Message is logged, so the stack trace and any inner exception are lost.
                CommonLibrary.WriteLog(CommonLibrary.LogType.Other, "Failed in helper connection", "", ex.Message, 1);
            }
        }
        /// <summary>
        /// Each call opens a new session on the shared factory, and the caller owns and must
        /// dispose it. OpenSession forwards here.
        /// </summary>
        public static ISession GetCurrentSession()
        {
            return sessionFactory.OpenSession();
        }

        /// <summary>
        /// Despite its name, this closes the shared factory itself, which makes every later session
        /// request fail. Unlike CloseSessionFactory, it does not test for null first.
        /// </summary>
        public static void CloseSession()
        {
            sessionFactory.Close();
        }

        public static void CloseSessionFactory()
        {
            if (sessionFactory != null)
            {
                sessionFactory.Close();
            }
        }

        public static ISession OpenSession()
        {
            return GetCurrentSession();
        }

    }

    public class NHibernateHelperLane
    {
        /// <summary>
        /// This stays null when the constructor was called with IsServer true, when the lane build
        /// fails, or when the lane type is Oracle or Postgres.
        /// </summary>
        private readonly ISessionFactory sessionFactoryLane;

        /// <summary>
        /// Nothing is built when IsServer is true, so on that path every session method throws.
        /// </summary>
        public NHibernateHelperLane(string DataSource, string Database, bool IsServer)
        {
            try
            {
                if (IsServer == false)
                {
                    // The format string's slots {0} to {3} receive DataSource, Database, the user
                    // placeholder and the password placeholder, in that order.
                    string conString = string.Format(LaneDbConfig.LaneDbConString, DataSource, Database, "LANE_DB_USER", "LANE_DB_PASSWORD");
                    // The provider is chosen by LaneDbConfig.LaneDbType, independently of
                    // Config.DbType used by NHibernateHelper.
                    switch (LaneDbConfig.LaneDbType)
                    {
                        case LaneDbConnectionType.SqlServer:
                            sessionFactoryLane = Fluently.Configure()
                            .Database(MsSqlConfiguration.MsSql2008.ConnectionString(conString).ShowSql())
                            .Mappings(m => m.FluentMappings.AddFromAssemblyOf<Company>())
                            .ExposeConfiguration(cfg => new SchemaExport(cfg).Create(false, false))
                            .BuildSessionFactory();
                            break;

                        case LaneDbConnectionType.MySql:
                            // Unlike the static helper's MySQL branch, no command_timeout is set
                            // here.
                            sessionFactoryLane = Fluently.Configure()
                              .Database(MySQLConfiguration.Standard.ConnectionString(conString))
                              .Mappings(m => m.FluentMappings.AddFromAssembly(System.Reflection.Assembly.GetExecutingAssembly()))
                           .BuildSessionFactory();
                            break;

                        case LaneDbConnectionType.Oracle:
                            break;

                        case LaneDbConnectionType.Postgres:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonLibrary.WriteLog(CommonLibrary.LogType.Other, "Failed in helper connection", "", ex.Message, 1);
            }
        }
        /// <summary>
        /// The isLocalDb argument is ignored; every session comes from the single lane factory.
        /// </summary>
        public ISession GetCurrentSession(bool isLocalDb)
        {
            return sessionFactoryLane.OpenSession();
        }

        /// <summary>
        /// Both branches do the same thing. The result is false only when opening or disposing a
        /// session throws, and a null factory also ends up as false through the caught
        /// NullReferenceException.
        /// </summary>
        public bool VerifySession(bool isLocalDb)
        {
            var verificationResult = true;

            try
            {
                if (isLocalDb)
                {
                    this.sessionFactoryLane.OpenSession().Dispose();
                }
                else
                {
                    this.sessionFactoryLane.OpenSession().Dispose();
                }
            }
            catch (Exception)
            {
                verificationResult = false;
            }

            return verificationResult;

        }

        public void CloseSessionFactory()
        {
            if (sessionFactoryLane != null)
            {
                sessionFactoryLane.Close();
            }
        }

        /// <summary>
        /// This forwards to GetCurrentSession, where the isLocalDb default of true has no effect.
        /// </summary>
        public ISession OpenSession(bool isLocalDb = true)
        {
            return GetCurrentSession(isLocalDb);
        }

    }

    /// <summary>
    /// DB holds two factories for the synchronization work. The local one connects to the lane's
    /// own database and the server one connects to the central database. Each is opened through
    /// OpenSession(isLocalDb).
    /// </summary>
    public class DB
    {
        private readonly ISessionFactory localDbSession;
        private readonly ISessionFactory serverDbSession;

        /// <summary>
        /// The local factory is always attempted, and the server factory only when
        /// openServerConnection is true. Each provider branch has its own try/catch, so a local
        /// failure does not stop the server attempt. The outer catch only sees errors outside those
        /// blocks, such as a malformed format string.
        /// </summary>
        public DB(bool openServerConnection = true)
        {
            try
            {
                #region Local Db
                // LocalConString's slots {0} and {1} receive the user and password placeholders.
                // Note that the provider for the local database is still picked by
                // Helper.Config.DbType, the same setting the server side uses.
                string conString = string.Format(LaneToServerDataSynchronization.Helper.ConfigHelper.Config.LocalConString, "LANE_DB_USER", "LANE_DB_PASSWORD");

                switch (Helper.Config.DbType)
                {
                    case DbConnectionType.SqlServer:
                        try
                        {
                            // This uses the MsSql2012 dialect, unlike the MsSql2008 dialect in the
                            // two helpers above. Maps are taken from the assembly that contains
                            // LaneTransactions.
                            localDbSession = Fluently.Configure()
                            .Database(MsSqlConfiguration.MsSql2012.ConnectionString(conString).ShowSql())
                            .Mappings(m => m.FluentMappings.AddFromAssemblyOf<LaneToServerDataSynchronization.Model.LaneTransactions>())
                            .ExposeConfiguration(cfg => new SchemaExport(cfg).Create(false, false))
                            .BuildSessionFactory();
                        }
                        catch (Exception ex)
                        {
                            LaneToServerDataSynchronization.Helper.ConfigHelper.WriteLog("(Lane)SqlServer-DB() = " + ex.ToString());
                        }
                        break;

                    case DbConnectionType.MySql:
                        try
                        {
                            localDbSession = Fluently.Configure()
                           .Database(MySQLConfiguration.Standard.ConnectionString(conString))
                           .Mappings(m => m.FluentMappings.AddFromAssembly(System.Reflection.Assembly.GetExecutingAssembly()))
                           .BuildSessionFactory();

                            LaneToServerDataSynchronization.Helper.ConfigHelper.WriteLog("MySql-DB local connection: OK ", true);
                        }
                        catch (Exception ex)
                        {
                            LaneToServerDataSynchronization.Helper.ConfigHelper.WriteLog("MySql-DB local connection failed. Error: " + ex.ToString());
                        }
                        break;

                    case DbConnectionType.Oracle:
                        break;

                    case DbConnectionType.Postgres:
                        break;
                }
                #endregion Local Db

                #region server Db
                // Callers that pass false get a null serverDbSession, so GetCurrentSession(false)
                // and VerifySession(false) will fail for them.
                if (openServerConnection)
                {
                    // The conString variable is reused. Config.ConString's slots {0} and {1}
                    // receive the server user and password placeholders.
                    conString = string.Format(Config.ConString, "SERVER_DB_USER", "SERVER_DB_PASSWORD");

                    switch (Config.DbType)
                    {
                        case DbConnectionType.SqlServer:
                            try
                            {
                                // Server maps are scanned from the assembly that contains
                                // ServerTransactions.
                                serverDbSession = Fluently.Configure()
                                    .Database(MsSqlConfiguration.MsSql2012.ConnectionString(conString).ShowSql())
                                    .Mappings(m => m.FluentMappings.AddFromAssemblyOf<LaneToServerDataSynchronization.Model.ServerTransactions>())
                                    .ExposeConfiguration(cfg => new SchemaExport(cfg).Create(false, false))
                                    .BuildSessionFactory();
                            }
                            catch (Exception ex)
                            {
                                LaneToServerDataSynchronization.Helper.ConfigHelper.WriteLog("(Server)SqlServer-DB() = " + ex.ToString());
                            }
                            break;

                        case DbConnectionType.MySql:
                            try
                            {
                                serverDbSession = Fluently.Configure()
                                    .Database(MySQLConfiguration.Standard.ConnectionString(conString))
                                    .Mappings(m => m.FluentMappings.AddFromAssembly(System.Reflection.Assembly.GetExecutingAssembly()))
                                    .BuildSessionFactory();
                            }
                            catch (Exception ex)
                            {
                                LaneToServerDataSynchronization.Helper.ConfigHelper.WriteLog("MySql-DB server connection failed. Error: " + ex.ToString());
                            }
                            break;

                        case DbConnectionType.Oracle:
                            break;

                        case DbConnectionType.Postgres:
                            break;
                    }
                }
                #endregion server Db
            }
            catch (Exception ex)
            {
                LaneToServerDataSynchronization.Helper.ConfigHelper.WriteLog("DB() = " + ex.ToString());
            }
        }

        /// <summary>
        /// isLocalDb picks which factory opens the session. If the chosen factory was never built,
        /// this throws a NullReferenceException.
        /// </summary>
        public ISession GetCurrentSession(bool isLocalDb)
        {
            if (isLocalDb)
                return this.localDbSession.OpenSession();
            return this.serverDbSession.OpenSession();
        }

        /// <summary>
        /// This returns false if opening or disposing a session on the chosen factory throws, and
        /// also when that factory is null.
        /// </summary>
        public bool VerifySession(bool isLocalDb)
        {
            var verificationResult = true;

            try
            {
                if (isLocalDb)
                {
                    this.localDbSession.OpenSession().Dispose();
                }
                else
                {
                    this.serverDbSession.OpenSession().Dispose();
                }
            }
            catch (Exception)
            {
                verificationResult = false;
            }

            return verificationResult;
        }

        /// <summary>
        /// Each factory is closed only if it was built, so this is safe to call after a partial
        /// construction.
        /// </summary>
        public void CloseSessionFactory()
        {
            if (localDbSession != null)
                localDbSession.Close();

            if (serverDbSession != null)
                serverDbSession.Close();
        }

        /// <summary>
        /// isLocalDb defaults to true, so calling this without an argument gives a session on the
        /// local database.
        /// </summary>
        public ISession OpenSession(bool isLocalDb = true)
        {
            return GetCurrentSession(isLocalDb);
        }
    }
}
