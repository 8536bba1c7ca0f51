/*
 * Maps AccountSubMaster to MAcTSubType, whose caller-assigned key column is also named
 * MAcTSubType; description, short name and order are stored in ActSub-prefixed columns.
 */
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class AccountSubMasterMapping : ClassMap<AccountSubMaster>
    {
        public AccountSubMasterMapping()
        {
            Id(x => x.ID).Column("MAcTSubType").GeneratedBy.Assigned();
            // Mapped as a plain integer column rather than a reference, so NHibernate neither
            // loads nor checks the matching AccountMaster row.
            Map(x => x.MAcTTypeID);
            Map(x => x.AccountSubName).Column("ActSubDescp");
            Map(x => x.ShortName).Column("ActSubShortDescp");
            Map(x => x.AccountSubOrder).Column("ActSubTypeOrder");
            Map(x => x.IsParentActType);
            Map(x => x.ParenttActTypeID);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MAcTSubType");
        }
    }
}
