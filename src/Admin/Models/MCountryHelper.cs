using FluentNHibernate.Conventions;
using FluentNHibernate.Mapping;
using NHibernate;
using FluentNHibernate.Cfg.Db;
using FluentNHibernate.Cfg;
using NHibernate.Tool.hbm2ddl;


namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class MCountryHelper
    {
        private static ISessionFactory sessionFactory;

        /// <summary>
        /// The first call builds the session factory from the mappings, and each call opens one
        /// session on it. The caller owns the session and must dispose it. ShowSql echoes the
        /// generated SQL.
        /// </summary>
        public static ISession OpenSession()
        {
            sessionFactory = sessionFactory ??
                    Fluently.Configure()
                        .Database(MsSqlConfiguration.MsSql2008.ConnectionString(@"Server=203.0.113.7;Database=TollXperTOS; uid=sa; pwd=<password>").ShowSql())
                        .Mappings(m =>
                        {
                            // Each line registers every ClassMap in the assembly that holds the
                            // named type.
                            m.FluentMappings.AddFromAssemblyOf<MGeneralParameters>();
                            m.FluentMappings.AddFromAssemblyOf<MCountry>();
                            m.FluentMappings.AddFromAssemblyOf<MPageControls>();
                            m.FluentMappings.AddFromAssemblyOf<City>();
                            m.FluentMappings.AddFromAssemblyOf<District>();
                            m.FluentMappings.AddFromAssemblyOf<Document>();
                            m.FluentMappings.AddFromAssemblyOf<ModulesPage>();
                            m.FluentMappings.AddFromAssemblyOf<Users>();
                        })
                        .ExposeConfiguration(config => new SchemaExport(config).Create(false, false))
                            .BuildSessionFactory();

            return sessionFactory.OpenSession();
        }
    }
}
