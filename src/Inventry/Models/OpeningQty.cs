/*
 * Holds an opening-quantity record for an item at a plaza and lane. It carries the quantity, asset
 * and serial numbers, make, model, purchase and installation dates, MRP, a GrnNo and audit fields.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.Inventry.Models
{
    public class OpeningQty
    {
        public virtual Int32 ProjectID { get; set; }
        public virtual Int32 PlazaID { get; set; }
        public virtual Int32 ID { get; set; }
        public virtual Int32 LaneID { get; set; }
        public virtual Int32 MTTTIDHT { get; set; }
        public virtual Int32 HTypeID { get; set; }
        public virtual Int32 AccessID { get; set; }
        public virtual Int32 LaneConfigID { get; set; }
        public virtual Int32 OPQTY { get; set; }
        public virtual string AssetNo { get; set; }
        public virtual string SerialNo { get; set; }
        public virtual string Remarks { get; set; }
        public virtual Int32 AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual Int32 ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
        /// <summary>
        /// GrnNo is a long while ID is an Int32, so moving a value from one to the other needs a
        /// conversion.
        /// </summary>
        public virtual long GrnNo { get; set; }
        public virtual string Make { get; set; }
        public virtual string Model { get; set; }
        /// <summary>
        /// Nullable dates stay null when unset, whereas OPQTY, MRP and the Int32 fields default to
        /// zero.
        /// </summary>
        public virtual DateTime? PurchaseDate { get; set; }
        public virtual DateTime? InstallationDate { get; set; }
        public virtual decimal MRP { get; set; }

    }
}
