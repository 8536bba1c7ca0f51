/*
 * Maps AccountGroup to MPAccountGroup, storing ID, AccountGroupName and ShortName in
 * PAGroup-prefixed columns; the remaining properties, inherited ones included, map by their own
 * names, and PlazaName is left unmapped.
 */
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class AccountGroupMapping : ClassMap<AccountGroup>
    {
        public AccountGroupMapping()
        {
            // PAGroupID is the identity, assigned by the caller; AddedDate is a plain column.
            Id(x => x.ID).Column("PAGroupID").GeneratedBy.Assigned();
            // Only AddedDate gets an explicit datetime type; ApprovedDate and ModifyDate use
            // NHibernate's default mapping for DateTime?.
            Map(x => x.AddedDate).CustomType("datetime");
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
