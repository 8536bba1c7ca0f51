/*
 * Checks CommonLibrary.CashupProcessHistory against a real database. The method copies the cash-up
 * header picked by a raw WHERE text, and its footer lines, into the history tables and sets the
 * picked header's MTAMSCPID. When the condition matches nothing, it logs a failure instead. Every
 * row uses ProjectID 77, and the constructor deletes that project's rows from the four cash-up
 * tables so each test starts empty. The shared session lives for one test instance and is disposed
 * afterwards.
 */
namespace RalleLor.TMS.CommonLibrary.Tests
{
    using System;
    using System.Linq;
    using NHibernate;
    using NHibernate.Linq;
    using RalleLor.TMS.CommonLibrary.Admin.Models;
    using RalleLor.TMS.CommonLibrary.TAMS.Models;
    using Xunit;

    /// <summary>
    /// Being in the "Database" collection makes xUnit run these tests one at a time with the other
    /// database test classes, not in parallel.
    /// </summary>
    [Collection("Database")]
    public class CashupTests : IDisposable
    {
        private const int Project = 77;
        private readonly ISession session = NHibernateHelper.OpenSession();

        public CashupTests()
        {
            foreach (string table in new[] { "TAMSCashupProcessH", "TAMSCashupProcessF", "TAMSCashupProcessHHistory", "TAMSCashupProcessFHistory" })
            {
                // The table names are fixed strings joined into the SQL; only the project is bound
                // as a parameter.
                session.CreateSQLQuery("DELETE FROM " + table + " WHERE ProjectID = :project").SetParameter("project", Project).ExecuteUpdate();
            }
        }

        public void Dispose()
        {
            session.Dispose();
        }

        [Fact]
        public void CashupProcessHistoryMovesThePickedHeaderAndItsLinesIntoHistory()
        {
            var day = new DateTime(2026, 3, 4, 10, 0, 0);
            session.Save(Header(501, day));
            session.Save(Header(502, day.AddMinutes(1)));
            session.Save(Footer(501, 1, day.AddMinutes(2)));
            session.Save(Footer(501, 2, day.AddMinutes(3)));
            session.Save(Footer(502, 5, day.AddMinutes(4)));
            session.Flush();
            // Flush writes the five rows, and Clear empties the session, so the method reads them
            // from the database rather than from cached entities.
            session.Clear();

            // The condition is passed as SQL text including its WHERE keyword. 9 is the value
            // header 501 should carry in MTAMSCPID afterwards.
            Assert.True(new CommonLibrary().CashupProcessHistory("WHERE ProjectID = 77 AND TCUPHID = 501", 9, "Cashup", "moved", session));
            session.Flush();
            session.Clear();

            var history = session.Query<ReCashupDeclarationHistory>().Where(h => h.ProjectID == Project).ToList();
            var moved = Assert.Single(history);
            // Only header 501 reaches history, with the lane 3, shift 4 and amount 120.50 that the
            // Header helper gives it.
            Assert.Equal(new object[] { 501L, 3, 4, 120.50m }, new object[] { moved.TCUPHID, moved.LaneID, moved.ShiftID, moved.CPAmount });
            // Read as rows, not entities: two lines moved within one millisecond share their key, AddedDate.
            var lines = session.CreateSQLQuery("SELECT DeniminationID, TCUPHHID, TCUPFID FROM TAMSCashupProcessFHistory WHERE ProjectID = :project ORDER BY DeniminationID")
                .SetParameter("project", Project)
                .List<object[]>();
            // Each history line carries the new history header key, and its TCUPFID is that key
            // with the denomination appended as digits. A TCUPHHID of 12 gives 121 and 122.
            Assert.Equal(new object[] { 1, moved.TCUPHHID, long.Parse(moved.TCUPHHID + "1") }, lines[0]);
            Assert.Equal(new object[] { 2, moved.TCUPHHID, long.Parse(moved.TCUPHHID + "2") }, lines[1]);
            Assert.Equal(2, lines.Count);

            var headers = session.Query<ManualCashupProcessHeader>().Where(h => h.ProjectID == Project).OrderBy(h => h.TCUPHID).ToList();
            // Header 501 now has MTAMSCPID 9, while 502 keeps 0 and has no ModifyDate, so only the
            // picked header was changed.
            Assert.Equal(new[] { 9, 0 }, headers.Select(h => h.MTAMSCPID));
            Assert.Null(headers[1].ModifyDate);
        }

        [Fact]
        public void CashupProcessHistoryLogsWhenTheConditionPicksNothing()
        {
            // Old rows with this description are removed first, so Single below sees only this
            // run's row.
            LoggingTests.DeleteLogRows("Failed to update Cashup page.");

            Assert.False(new CommonLibrary().CashupProcessHistory("WHERE ProjectID = 77 AND TCUPHID = 999", 9, "Cashup", "moved", session));

            // Column 2 of a log row is Description. The failure text is the Update_Fail message
            // for "Cashup" followed by "No records found".
            Assert.Equal("Failed to update Cashup page. No records found", LoggingTests.LogRows("Failed to update Cashup page.").Single()[2]);
            Assert.Equal(0L, session.CreateSQLQuery("SELECT COUNT(*) FROM TAMSCashupProcessHHistory WHERE ProjectID = :project")
                .SetParameter("project", Project).UniqueResult<long>());
        }

        private static ManualCashupProcessHeader Header(long tcuphid, DateTime addedDate)
        {
            return new ManualCashupProcessHeader
            {
                ProjectID = Project, PlazaID = 1, TCUPHID = tcuphid, TCUPDateTime = addedDate, LaneID = 3, ShiftID = 4,
                OperationShiftNumber = 8001, CPAmount = 120.50m, AddedDate = addedDate
            };
        }

        private static ManualCashupProcessFooter Footer(long tcuphid, int denomination, DateTime addedDate)
        {
            return new ManualCashupProcessFooter
            {
                ProjectID = Project, PlazaID = 1, TCUPHID = tcuphid, TCUPFID = tcuphid * 10 + denomination,
                DeniminationID = denomination, DenoShortDesc = "D" + denomination, Count = 2, CDAmount = 20m, AddedDate = addedDate
            };
        }
    }
}
