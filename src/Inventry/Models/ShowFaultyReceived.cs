/*
 * Carries one row of faulty-received data for display. It pairs readable names, such as equipment
 * type, item and sub-equipment, with the keys and quantities of a FaultyReceived record.
 */
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.Inventry.Models

{
    public class ShowFaultyReceived
    {
        public virtual string EquipmentType { get; set; }
        public virtual string ItemName { get; set; }
        public virtual string SubEquipmentItem { get; set; }
        /// <summary>
        /// LaneId is a string here, while FaultyReceived holds LaneID as an Int32, so values need a
        /// conversion when copied between them.
        /// </summary>
        public virtual string LaneId { get; set; }
        public virtual string SerialNo { get; set; }
        public virtual string AssetNo { get; set; }
        public virtual int ReceivedQty { get; set; }
        public virtual string ItemSource { get; set; }
        public virtual int LaneConfigAccessID { get; set; }
        public virtual long ID { get; set; }
        public virtual int MTTHID { get; set; }
        public virtual int HTYPEID { get; set; }
        public virtual string TblId { get; set; }
        public virtual long Notify { get; set; }
        public virtual int  MaterialType { get; set; }
    }
}
