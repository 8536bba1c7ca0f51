/*
 * Defines the TaxF entity and maps it onto MTaxF, with the key in TaxFID and the BaseClass audit
 * fields mapped alongside.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class TaxF : BaseClass
    {
        public virtual int TaxID { get; set; }
        public virtual int ID { get; set; }
        public virtual int MMMIDTax { get; set; }
        public virtual int TaxTypeID { get; set; }
        public virtual string TaxDesc { get; set; }
        public virtual decimal PercTaxRatio { get; set; }
        public virtual decimal TaxPerc { get; set; }
        public virtual int Active { get; set; }
        public TaxF()
        {

        }
    }
    public class TaxFMapping : ClassMap<TaxF>
    {
        public TaxFMapping()
        {
            // TaxFID is the assigned key. TaxID below is an ordinary int column, so NHibernate
            // loads no TaxHeader object from it.
            Id(x => x.ID).Column("TaxFID").GeneratedBy.Assigned();
            Map(x => x.TaxID);
            Map(x => x.MMMIDTax);
            Map(x => x.TaxTypeID);
            Map(x => x.TaxDesc);
            // PercTaxRatio and TaxPerc are separate decimal columns, each read and written with
            // its own value; this mapping derives neither from the other.
            Map(x => x.PercTaxRatio);
            Map(x => x.TaxPerc);
            Map(x => x.Active);
            //Columns for Audit Trail Start
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            //Columns for Audit Trail End
            Table("MTaxF");
        }
    }
}
