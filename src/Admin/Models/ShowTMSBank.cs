/*
 * Defines a bank-account model and its mapping. Rows are keyed by AddedDate rather than by a bank
 * id. With no Table call, the mapping falls back to the default table name derived from the class.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class ShowTMSBank
    {
        public virtual int ID { get; set; }
        public virtual int BankID { get; set; }
        public virtual int MTTTBAID { get; set; }
        public virtual int BATypeID { get; set; }
        public virtual string AccountType { get; set; }
        public virtual string BankName { get; set; }
        public virtual string BankAccountNo { get; set; }
        public virtual decimal AccountLimit { get; set; }
        public virtual decimal OpeningBalance { get; set; }
        public virtual decimal CurrentBalance { get; set; }
        public virtual int BC { get; set; }
        public virtual int Active { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public ShowTMSBank()
        {

        }
    }
    public class ShowTMSBankMapping : ClassMap<ShowTMSBank>
    {

        public ShowTMSBankMapping()
        {
            // AddedDate is the identifier, so within one session two rows with the same AddedDate
            // resolve to the same object.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            // ID is read from the BankID column as a plain property; the BankID property itself
            // has no mapping.
            Map(x => x.ID).Column("BankID");
            Map(x => x.MTTTBAID);
            Map(x => x.BATypeID);
            Map(x => x.AccountType);
            Map(x => x.BC);
            Map(x => x.BankAccountNo);
            Map(x => x.AccountLimit);
            Map(x => x.OpeningBalance);
            Map(x => x.CurrentBalance);
            Map(x => x.Active);
            Map(x => x.BankName);
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            

        }
    }
}
