using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class AccountGroupMapping : ClassMap<AccountGroup>
    {
        public AccountGroupMapping()
        {
            // AddedDate is the identity, so NHibernate treats rows sharing one AddedDate as one
            // entity per session; PAGroupID is a plain column.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ID).Column("PAGroupID");
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.CPlazaID);
            Map(x => x.AccountGroupName).Column("PAGroupName");
            Map(x => x.ShortName).Column("PAGroupShortName");
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MPAccountGroup");
        }
    }
}
