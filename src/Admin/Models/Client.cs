    /*
     * Defines Client and its Fluent NHibernate map onto MClient. Every Client property maps to a
     * column of the same name, keyed by an assigned ClientID. The audit and approval columns come
     * from BaseClass.
     */
    using FluentNHibernate.Mapping;


namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class Client: BaseClass
    {
        public virtual int ID { get; set; }     
        public virtual string ClientName { get; set; }
        public virtual string ShortName { get; set; }
        public virtual string ContactPerson {get; set; }
        public virtual string email { get; set; }
        public virtual string submail { get; set; }
        public virtual string MobileNo { get; set; }
        public virtual string PhoneNo { get; set; }
        public virtual string FaxNo { get; set; }
        public virtual string OfficeAddress { get; set; }
        public virtual string MailingAddress { get; set; }
        public virtual string ServiecTaxNo { get; set; }
        public virtual string GSTNo { get; set; }
        public virtual string RegNo { get; set; }
        public virtual string LogoPath { get; set; }
        public virtual int Active { get; set; }
    }

    public class ClientMapping : ClassMap<Client>
    {
        public ClientMapping()
        {
            // GeneratedBy.Assigned leaves key creation to the application: NHibernate uses
            // whatever ID holds, so a new Client left at 0 is saved with ClientID 0.
            Id(x => x.ID).Column("ClientID").GeneratedBy.Assigned();
            Map(x => x.ClientName);
            Map(x => x.ShortName);
            Map(x => x.ContactPerson);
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
            // Only AddedDate is forced to the datetime NHibernate type; ApprovedDate and
            // ModifyDate use the type NHibernate infers from the BaseClass properties.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MClient");
        }
    }
}
