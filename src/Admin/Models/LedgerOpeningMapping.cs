/*
 * Maps LedgerOpening to MAcTLedgerOpening, using AddedDate as the assigned identifier and ID as a
 * plain LedgerID column, so identity within a session follows the timestamp.
 */
using RalleLor.TMS.CommonLibrary.Admin.Models;
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class LedgerOpeningMapping : ClassMap<LedgerOpening>
    {
        public LedgerOpeningMapping()
        {
            // AddedDate is the key, so it must be set before a save.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ID).Column("LedgerID");
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.Dr_OpeningBal);
            Map(x => x.Cr_OpeningBal);
            Map(x => x.Dr_ClosingBal);
            Map(x => x.Cr_ClosingBal);
            Map(x => x.Active);
            Map(x => x.CPlazaID);
            Map(x => x.AddedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MAcTLedgerOpening");
        }
    }
}
