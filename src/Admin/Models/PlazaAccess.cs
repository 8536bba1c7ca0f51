/*
 * Models an accessory attached to a plaza lane configuration and maps it onto the
 * mplazaaccessories table, with ACCESSID as the caller-assigned key. Audit fields come from
 * BaseClass. Unlike the other maps, this one forces all three audit dates to the "datetime" type.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class PlazaAccessories : BaseClass
    {
        public virtual int ID { get; set; }
        public virtual int MTTHID { get; set; }
        public virtual int HTYPEID { get; set; }
        public virtual int MTTICID { get; set; }
        public virtual int ICTypeID { get; set; }
        public virtual string Description { get; set; }
        /// <summary>
        /// Stored in a column named ShortDesc, not ShortDescription as in the other maps.
        /// </summary>
        public virtual string ShortDesc{ get; set; }
        public virtual int LaneConfigID { get; set; }
        public virtual int LaneConfigDtlID { get; set; }

        public virtual int Active { get; set; }

        public virtual int IsNetwork { get; set; }
        public virtual int IsROL { get; set; }
        public virtual int IsCritical { get; set; }
        public virtual int SubEquipID { get; set; }
    }

    public class PlazaAccessoriesMapping : ClassMap<PlazaAccessories>
    {
        public PlazaAccessoriesMapping()
        {
            // The key is stored in the ACCESSID column.
            Id(x => x.ID).Column("ACCESSID").GeneratedBy.Assigned();
            Map(x => x.MTTHID);
            Map(x => x.HTYPEID);
            Map(x => x.MTTICID);
            Map(x => x.ICTypeID);
            Map(x => x.Description);
            Map(x => x.ShortDesc);
            Map(x => x.LaneConfigID);
            Map(x => x.LaneConfigDtlID);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            // ApprovedDate and ModifyDate are typed here as well, unlike the other mappings, where
            // only AddedDate is.
            Map(x => x.ApprovedDate).CustomType("datetime");
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate).CustomType("datetime");
            Map(x => x.IsNetwork);
            Map(x => x.IsROL);
            Map(x => x.IsCritical);
            Map(x => x.SubEquipID);
            Table("mplazaaccessories");
        }
    }
}
