/*
 * Maps ShowLedger with AddedDate as the assigned identifier and PlazaName as a column. It declares
 * no Table, so NHibernate falls back to the default table name derived from the class.
 */
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class ShowLedgerMapping : ClassMap<ShowLedger>
    {
        public ShowLedgerMapping()
        {
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ID).Column("LedgerID");
            Map(x => x.PlazaID);
            Map(x => x.CPlazaID);
            Map(x => x.PlazaName);
            Map(x => x.MAcTTypeID);
            Map(x => x.MAcTSubType);
            Map(x => x.LedgerName);
            Map(x => x.LedgerShortName);
            Map(x => x.LedgerOrder);
            Map(x => x.IsMapped);
            Map(x => x.Active);
            Map(x => x.ProjectID);
        }

    }
}
