/*
 * Defines a cashup process definition and its NHibernate mapping to table MTAMSCashupProcess. Its
 * integer flags (IsVerificationReq, IsPlazaBalanceUpdate, Active, IsApproved) are stored as plain
 * int columns. ProcessPage has no Map call, so it is never loaded or saved by this mapping.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.TAMS.Models
{
    public class CashupProcess
    {
        public virtual int ID { get; set; }
        public virtual string Description { get; set; }
        public virtual string ShortDescription { get; set; }
        public virtual int IsVerificationReq { get; set; }
        public virtual int AuthoRoleID { get; set; }
        public virtual int MPageID { get; set; }
        public virtual int IsPlazaBalanceUpdate { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
        public virtual string ProcessPage { get; set; }
    }
    public class CashupProcessMapping : ClassMap<CashupProcess>
    {
        public CashupProcessMapping()
        {
            // The ID property is stored in column MTAMSCPID, the same name
            // ManualCashupProcessHeader carries as a property. Assigned means the caller supplies
            // it before saving.
            Id(x => x.ID).Column("MTAMSCPID").GeneratedBy.Assigned();
            Map(x => x.Description);
            Map(x => x.ShortDescription);
            Map(x => x.IsVerificationReq);
            Map(x => x.AuthoRoleID);
            Map(x => x.MPageID);
            Map(x => x.IsPlazaBalanceUpdate);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // Only AddedDate gets the "datetime" custom type here. ApprovedDate and ModifyDate use
            // NHibernate's default mapping for DateTime?.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MTAMSCashupProcess");
        }
    }
}
