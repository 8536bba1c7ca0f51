/*
 * Models a payment method and maps it onto MPaymentMethods, with PMethodID as the caller-assigned
 * key. The audit columns in the map come from BaseClass, because this class declares none of them.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class PaymentMethods : BaseClass
    {
        public virtual int ID { get; set; }
        public virtual string PaymentMethod { get; set; }
        public virtual string ShortName { get; set; }
        public virtual int IsOnLine { get; set; }
        public virtual int IsWallet { get; set; }
        public virtual string WalletName { get; set; }
        public virtual int OrderNumber { get; set; }
        public virtual int Active { get; set; }

    }
    public class PaymentMethodsMapping : ClassMap<PaymentMethods>
    {
        public PaymentMethodsMapping()
        {
            Id(x => x.ID).Column("PMethodID").GeneratedBy.Assigned();
            // Stored in the Description column, just as ShortName below is stored in
            // ShortDescription.
            Map(x => x.PaymentMethod).Column("Description");
            Map(x => x.ShortName).Column("ShortDescription");
            Map(x => x.IsOnLine);
            Map(x => x.IsWallet);
            Map(x => x.WalletName);
            Map(x => x.OrderNumber);
            Map(x => x.Active);
            // AddedBy through ModifyDate are inherited from BaseClass; only AddedDate gets an
            // explicit "datetime" type.
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MPaymentMethods");

        }
    }

}
