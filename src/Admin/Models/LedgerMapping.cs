/*
 * Maps Ledger to table MAcTLedger. The identifier is AddedDate, while LedgerID is mapped as an
 * ordinary column, so NHibernate tells rows apart by their added timestamp.
 */
using RalleLor.TMS.CommonLibrary.Admin.Models;
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class LedgerMapping : ClassMap<Ledger>
    {
        public LedgerMapping()
        {
            // Two rows with the same AddedDate would be one entity in a session. PlazaName,
            // inherited from ShowLedger, is not mapped here and stays unset on loaded Ledger
            // objects.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ID).Column("LedgerID");
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.CPlazaID);
            Map(x => x.MAcTTypeID);
            Map(x => x.MAcTSubType);
            Map(x => x.LedgerName);
            Map(x => x.LedgerShortName);
            Map(x => x.LedgerOrder);
            Map(x => x.IsMapped);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MAcTLedger");
        }

    }
}
