/*
 * Maps AccountMaster to MAcTType; descriptive and order fields are stored in Act-prefixed columns,
 * and the BaseClass audit fields map to same-named columns.
 */
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class AccountMasterMapping : ClassMap<AccountMaster>
    {
        public AccountMasterMapping()
        {
            // Assigned means NHibernate generates no key, so ID must be set by the caller; a row
            // left at 0 collides with any other row saved with 0.
            Id(x => x.ID).Column("MAcTTypeID").GeneratedBy.Assigned();
            Map(x => x.MTTTIDAT);
            Map(x => x.ActTypeID);
            Map(x => x.AccountName).Column("ActDescp");
            Map(x => x.ShortName).Column("ActShortDescp");
            Map(x => x.AccountOrder).Column("ActTypeOrder");
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MAcTType");
        }
    }
}
