/*
 * Defines one payment line of a POS transaction, with method, amount and the related transaction
 * and account ids. The TranPaymentDetailsMapping class maps it with Fluent NHibernate to
 * POSTranPaymentDetails.
 */
using System;
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.POS
{
    public class TranPaymentDetails
    {
        public virtual long ID { get; set; }
        public virtual Int32 ProjectID { get; set; }
        public virtual Int32 PlazaID { get; set; }
        public virtual long TransactionID { get; set; }
        public virtual Int32 AccountID { get; set; }
        public virtual Int32 SuandryID { get; set; }
        public virtual Int32 PMethodID { get; set; }
        public virtual string PaymentMethod { get; set; }
        public virtual long Amount { get; set; }
    }
    public class TranPaymentDetailsMapping : ClassMap<TranPaymentDetails>
    {
        public TranPaymentDetailsMapping()
        {
            // ID is stored in the POSTransDtlID column and is assigned by the caller, not
            // generated.
            Id(x => x.ID).Column("POSTransDtlID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            // TransactionID and AccountID are plain mapped columns rather than references, so
            // loading a row loads no related entity.
            Map(x => x.TransactionID);
            Map(x => x.AccountID);
            Map(x => x.SuandryID);
            Map(x => x.PMethodID);
            Map(x => x.PaymentMethod);
            Map(x => x.Amount);
            Table("POSTranPaymentDetails");
        }
    }
}
