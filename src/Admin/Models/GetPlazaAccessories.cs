
/*
 * Carries one accessory row as plain virtual auto-properties with no behaviour and no mapping in
 * this file.
 */
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class GetPlazaAccessories
    {
        /// <summary>
        /// Unsigned here, unlike the int keys of the mapped models, so a negative key cannot be
        /// held.
        /// </summary>
        public virtual uint ID { get; set; }
        public virtual string EquipmentType { get; set; }
        public virtual string ItemCategory { get; set; }
        public virtual string Description { get; set; }
        public virtual string ShortDesc { get; set; }
        public virtual int ROL { get; set; }
        public virtual int IsCritical { get; set; }
        public virtual int Active { get; set; }
        public virtual int MTTHID { get; set; }
        public virtual int HTYPEID { get; set; }
        public virtual int MTTICID { get; set; }
        public virtual int ICTypeID { get; set; }
        public virtual int IsNetwork { get; set; }

    }
}
