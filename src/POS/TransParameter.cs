/*
 * Defines a POS transaction parameter row holding pass type, amount, comments and a refund field.
 * The TransParameterMapping class maps it with Fluent NHibernate to the POSTransParameter table.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.POS
{
    public class TransParameter
    {
        public virtual int ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int TransactionID { get; set; }
        public virtual int POSPPID { get; set; }
        public virtual int MTTPASID { get; set; }
        public virtual int PassTypeID { get; set; }
        /// <summary>
        /// Amount is a decimal here, unlike the long Amount in TranPaymentDetails.
        /// </summary>
        public virtual decimal Amount { get; set; }
        public virtual string Comments { get; set; }
        public virtual int IsRefund { get; set; }
    }
    public class TransParameterMapping : ClassMap<TransParameter>
    {
       public TransParameterMapping()
        {
            // ID is stored in the POSID column and must be set by the caller, since the generator
            // is Assigned.
            Id(x => x.ID).Column("POSID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.TransactionID);
            Map(x => x.POSPPID);
            Map(x => x.MTTPASID);
            Map(x => x.PassTypeID);
            Map(x => x.Amount);
            Map(x => x.Comments);
            Map(x => x.IsRefund);
            Table("POSTransParameter");
        }
    }

}
