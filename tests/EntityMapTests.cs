/*
 * Exercises the library's Fluent NHibernate maps against the test database. One test builds two
 * rows per listed map that differ only in their key property and saves both in one session. It
 * collects every map that loses a row or throws, so all failures are reported together. The other
 * tests create the needed tables with SchemaExport, save entities, clear the session and read the
 * entities back, once through a second session factory built from a display-only map.
 */
namespace RalleLor.TMS.CommonLibrary.Tests
{
    using System;
    using System.Linq;
    using NHibernate.Tool.hbm2ddl;
    using RalleLor.TMS.CommonLibrary.Admin.Models;
    using RalleLor.TMS.CommonLibrary.Configuration.Models;
    using RalleLor.TMS.CommonLibrary.FasTag;
    using RalleLor.TMS.CommonLibrary.POS;
    using Xunit;

    [Collection("Database")]
    public class EntityMapTests
    {
        private static readonly DateTime Added = new DateTime(2026, 5, 6, 7, 8, 9);

        /// <summary>
        /// Two rows that differ only in their own key, as when one save stamps several rows with
        /// the same AddedDate, or a header has several detail rows, stay two entities.
        /// </summary>
        [Fact]
        public void RowsThatShareAnAddedDateOrAHeaderKeepTheirOwnIdentity()
        {
            // Each entry is a ClassMap type name and the name of the key property to vary,
            // separated by one space.
            var keys = new[]
            {
                "AccountGroupMapping ID", "BlacklistedVehicleListMapping ID", "ShowBlacklistedVehicleListMapping ID",
                "LaneDirectionMapping ID", "ShowLaneDirectionMapping ID", "FareOfferConfigureMapping ID",
                "FareOfferDetailMapping ID", "PaymentMeansMapping ID", "TAMSBankMapping ID", "UserInfoMapping ID",
                "UserQualificationMapping ID", "UserDocumentMapping ID", "FastagBankMapping ID", "NewFareDetailMapping ID",
                "NewFareMapping ID", "MGeneralParametersMapping ID", "ShowMGeneralParametersMapping ID",
                "LaneConfigMapping ID", "OSIntegLaneConfigMapping OSIID", "IssueQuantityMapping ID", "OpeningQtyMapping ID",
                "CurrentBalanceHeaderMapping TCBHID", "TMSModulesPageMapping ID", "ShowTMSModulesPageMapping ID",
                "FastagBlackListRespDetailsMapping TagID", "LaneTransactionWIMAxleWtMapping AxleNo"
            };
            var failures = keys.Select(line =>
            {
                string[] parts = line.Split(' ');
                // The map type is found by name in the library assembly, and the entity is the
                // first generic argument of the map's direct base type.
                Type entity = typeof(CommonLibrary).Assembly.GetTypes().Single(t => t.Name == parts[0]).BaseType.GetGenericArguments()[0];
                object first = Row(entity, parts[1], 1);
                object second = Row(entity, parts[1], 2);
                // A fresh session per map keeps one map's failure from affecting the next map.
                using (var session = NHibernateHelper.OpenSession())
                {
                    try
                    {
                        session.Save(first);
                        session.Save(second);
                        // If the map's key made the two rows equal, Save throws or one row is not
                        // held; either way the map name comes back as a failure.
                        return session.Contains(first) && session.Contains(second) ? null : parts[0] + ": one row lost";
                    }
                    catch (Exception ex)
                    {
                        return parts[0] + ": " + ex.Message;
                    }
                }
            }).Where(f => f != null).ToList();

            // Joining the messages makes the assertion text list every failing map.
            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
        }

        [Fact]
        public void TheFareTheCardTypeAndThePageModifyDateAreSavedAndLoaded()
        {
            var modified = new DateTime(2026, 7, 8, 9, 10, 11);
            // These three tables are dropped and recreated, so the test starts from their empty
            // schema.
            CreateTables(typeof(FastagTollReconciliationMapping), typeof(PlazaCardListMapping), typeof(TMSModulesPageMapping));
            using (var session = NHibernateHelper.OpenSession())
            {
                session.Save(new FastagTollReconciliation { ID = "TR-1", TollFare = 125.50m });
                session.Save(new PlazaCardList { CardNo = "C-1", CardTypeID = 3 });
                session.Save(new TMSModulesPage { ID = 41, AddedDate = Added, ModifyDate = modified });
                session.Flush();
                session.Clear();

                Assert.Equal(125.50m, session.Get<FastagTollReconciliation>("TR-1").TollFare);
                Assert.Equal(3, session.Get<PlazaCardList>("C-1").CardTypeID);
                Assert.Equal(modified, session.Get<TMSModulesPage>(41).ModifyDate);
            }
        }

        [Fact]
        public void StateDisplayMappingReadsTheStateCodeAndTheStatesCountry()
        {
            CreateTables(typeof(MStateMapping));
            using (var session = NHibernateHelper.OpenSession())
            {
                // The MCountry table is not recreated here, so any row left with this id is
                // deleted before the save.
                session.CreateSQLQuery("DELETE FROM mcountry WHERE CountryID = :id").SetParameter("id", 9201).ExecuteUpdate();
                session.Save(new MCountry { ID = 9201, CountryName = "Statesland", AddedDate = Added });
                session.Save(new MState { ID = 5, CountryID = 9201, StateName = "Karnataka", StateCode = "KA", AddedDate = Added });
                session.Flush();
            }

            // This separate factory holds only StateDisplayMapping. ShowState loaded through it
            // must bring the state code and the name of country 9201 saved above.
            using (var factory = TestDatabase.Configure(typeof(StateDisplayMapping)).BuildSessionFactory())
            using (var session = factory.OpenSession())
            {
                var state = session.Get<ShowState>(5);
                Assert.Equal(new[] { "Karnataka", "KA", "Statesland" }, new[] { state.StateName, state.StateCode, state.CountryName });
            }
        }

        /// <summary>
        /// An entity with every number 1, every text "1" and every date Added, but its key property n.
        /// </summary>
        private static object Row(Type entity, string key, int n)
        {
            object row = Activator.CreateInstance(entity);
            foreach (var property in entity.GetProperties().Where(p => p.CanWrite))
            {
                // Nullable properties are set through their underlying type, so an int? key gets n
                // just as an int would.
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                int value = property.Name == key ? n : 1;
                // DateTime properties get Added. Strings, numeric primitives and decimal get 1, or
                // n when they are the key, converted to their type; n = 2 gives "2" for a string
                // key. Bool and every other type keep their default.
                if (type == typeof(DateTime))
                {
                    property.SetValue(row, Added);
                }
                else if (type == typeof(string) || (type.IsPrimitive && type != typeof(bool)) || type == typeof(decimal))
                {
                    property.SetValue(row, Convert.ChangeType(value, type));
                }
            }
            return row;
        }

        /// <summary>
        /// Drops and creates the tables of the given maps in the test database.
        /// </summary>
        private static void CreateTables(params Type[] maps)
        {
            // Create(false, true) runs the drop and create against the database without printing
            // the script.
            new SchemaExport(TestDatabase.Configure(maps).BuildConfiguration()).Create(false, true);
        }
    }
}
