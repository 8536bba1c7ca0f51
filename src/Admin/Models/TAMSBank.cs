/*
 * Defines the TAMSBank entity and its mapping onto the TAMSBank table, keyed by BankID. The audit
 * fields, including the AddedDate mapped first, come from BaseClass. Compared with ShowTMSBank, it
 * has no bank name or account type but adds CPlazaID.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class TAMSBank : BaseClass
    {       
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int ID { get; set; }
        public virtual int MTTTBAID { get; set; }
        public virtual int BATypeID { get; set; }
        public virtual int BC { get; set; }
        public virtual string BankAccountNo { get; set; }
        public virtual decimal AccountLimit { get; set; }
        public virtual decimal OpeningBalance { get; set; }
        public virtual decimal CurrentBalance { get; set; }
        public virtual int Active { get; set; }
        public virtual int CPlazaID { get; set; }
        public TAMSBank()
        {

        }

    }
    public class TAMSBankMapping: ClassMap<TAMSBank>
    {
        public TAMSBankMapping()
        {
            // ID is stored in BankID and assigned by the caller; NHibernate generates no value.
            Id(x => x.ID).Column("BankID").GeneratedBy.Assigned();
            // AddedDate uses the datetime custom type, unlike the other audit dates below.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.MTTTBAID);
            Map(x => x.BATypeID);            
            Map(x => x.BC);
            Map(x => x.BankAccountNo);
            Map(x => x.AccountLimit);
            Map(x => x.OpeningBalance);
            Map(x => x.CurrentBalance);
            Map(x => x.Active);
            // CPlazaID is a separate column from PlazaID; both are plain ints with no reference
            // mapping.
            Map(x => x.CPlazaID);            
            Map(x => x.AddedBy);            
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("TAMSBank");
        }
    }
}
