/*
 * Maps Agency to MAgencyDetails; only ID is renamed (to AgencyID), so every other property name,
 * ServiecTaxNo included, must match a column exactly.
 */
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class AgencyMapping : ClassMap<Agency>
    {
        public AgencyMapping()
        {
            Id(x => x.ID).Column("AgencyID").GeneratedBy.Assigned();
            Map(x => x.AgencyName);
            Map(x => x.ShortName);
            Map(x => x.ContactPerson);
            Map(x => x.PlazaManagerName);
            Map(x => x.email);
            Map(x => x.submail);
            Map(x => x.MobileNo);
            Map(x => x.PhoneNo);
            Map(x => x.FaxNo);
            Map(x => x.OfficeAddress);
            Map(x => x.MailingAddress);
            Map(x => x.ServiecTaxNo);
            Map(x => x.GSTNo);
            Map(x => x.RegNo);
            Map(x => x.LogoPath);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // AddedDate is the only property given an explicit datetime type; ApprovedDate and
            // ModifyDate keep NHibernate's default for DateTime?.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MAgencyDetails");
        }
    }
}
