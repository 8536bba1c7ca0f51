    /*
     * Defines Company and maps it to MCompany with Fluent NHibernate. The entity holds contact,
     * address and tax fields along with three logo paths. Its two groups of district, state and
     * city IDs are plain integer columns rather than references to other mapped types, so loading
     * a Company loads no related rows. The CompanyID key is assigned by the application, and the
     * audit and approval columns are inherited from BaseClass.
     */
    using FluentNHibernate.Mapping;


namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class Company : BaseClass
    {
        public virtual int ID { get; set; }
        public virtual string CompanyCode { get; set; }
        public virtual string CompanyName { get; set; }
        public virtual string DisplayName { get; set; }
        public virtual string ContactPerson { get; set; }
        public virtual string OfficeAddress { get; set; }
        public virtual int ODistID { get; set; }
        public virtual int OStateID { get; set; }
        public virtual int OCityID { get; set; }
        public virtual string OfficePhoneNo { get; set; }
        public virtual string OfficeFaxNo { get; set; }
        public virtual string OfficeEmail { get; set; }
        public virtual string BillingAddress { get; set; }
        public virtual int BDistID { get; set; }
        public virtual int BStateID { get; set; }
        public virtual int BCityID { get; set; }
        public virtual string BillingPhoneNo { get; set; }
        public virtual string BillingMobileNo { get; set; }
        public virtual string BillingFaxNo { get; set; }
        public virtual string BillingEmail { get; set; }
        public virtual string Website { get; set; }
        public virtual string GSTNo { get; set; }
        public virtual string ServiceTaNo { get; set; }
        public virtual string PANNo { get; set; }
        public virtual string AboutCompany { get; set; }
        public virtual string CompayLogoPath { get; set; }
        public virtual string ProductLogoPath { get; set; }
        public virtual string NHAILogoPath { get; set; }
        public virtual int Active { get; set; }
    }

    public class CompanyMapping : ClassMap<Company>
    {
        public CompanyMapping()
        {
            // Nothing generates CompanyID: code creating a Company sets ID itself, and two objects
            // given the same ID map to the same row.
            Id(x => x.ID).Column("CompanyID").GeneratedBy.Assigned();
            Map(x => x.CompanyCode);
            // CompanyName and DisplayName are stored in the columns spelled Descriptiomn and
            // ShortDescriptiomn; these strings must match the table's column names exactly, so
            // keep them as they are.
            Map(x => x.CompanyName).Column("Descriptiomn");
            Map(x => x.DisplayName).Column("ShortDescriptiomn");
            Map(x => x.ContactPerson);
            Map(x => x.OfficeAddress);
            Map(x => x.ODistID);
            Map(x => x.OStateID);
            Map(x => x.OCityID);
            Map(x => x.OfficePhoneNo);
            Map(x => x.OfficeFaxNo);
            Map(x => x.OfficeEmail);
            Map(x => x.BillingAddress);
            Map(x => x.BDistID);
            Map(x => x.BStateID);
            Map(x => x.BCityID);
            Map(x => x.BillingPhoneNo);
            Map(x => x.BillingMobileNo);
            Map(x => x.BillingFaxNo);
            Map(x => x.BillingEmail);
            Map(x => x.Website);
            Map(x => x.GSTNo);
            Map(x => x.ServiceTaNo);
            Map(x => x.PANNo);
            Map(x => x.AboutCompany);
            // The three logo paths are stored only as strings; this map does not read or check the
            // files they name.
            Map(x => x.CompayLogoPath);
            Map(x => x.ProductLogoPath);
            Map(x => x.NHAILogoPath);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // AddedDate alone gets the datetime custom type; the other date columns take the type
            // NHibernate infers.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MCompany");
        }
    }
}
