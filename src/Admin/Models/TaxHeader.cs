/*
 * Defines the TaxHeader entity and its mapping onto MTaxH, keyed by TaxID, with the BaseClass
 * audit fields mapped too.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class TaxHeader : BaseClass
    {
        public virtual int ID { get; set; }        
        public virtual string TaxName { get; set; }
        public virtual string ShortName { get; set; }
        public virtual decimal TaxPercent { get; set; }
        public virtual int Active { get; set; }
        public TaxHeader()
        {

        }
    }
    public class TaxHeaderMapping : ClassMap<TaxHeader>
    {
        public TaxHeaderMapping()
        {
            // The TaxID key is assigned by the caller, not generated.
            Id(x => x.ID).Column("TaxID").GeneratedBy.Assigned();
            // The property names differ from the columns: TaxName, ShortName and TaxPercent are
            // stored in TaxDesc, TaxShortDesc and TaxPerc.
            Map(x => x.TaxName).Column("TaxDesc");
            Map(x => x.ShortName).Column("TaxShortDesc");
            Map(x => x.TaxPercent).Column("TaxPerc");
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
            Table("MTaxH");
        }


    }
}
