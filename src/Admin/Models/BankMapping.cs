/*
 * Maps Bank to MBank, keyed by the caller-assigned BankID; BankName and ShortName are stored in
 * the Description and ShortDesc columns, and the rest map by name.
 */
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class BankMapping : ClassMap<Bank>
    {
        public BankMapping()
        {
            Id(x => x.ID).Column("BankID").GeneratedBy.Assigned();
            Map(x => x.BankName).Column("Description");
            Map(x => x.ShortName).Column("ShortDesc");
            Map(x => x.IfscCode);
            Map(x => x.BC);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MBank");
        }
    }
}
