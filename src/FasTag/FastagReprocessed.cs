/*
 * Holds one FASTag transaction for reprocessing, combining tag, lane, class, amount, shift and
 * payment fields. It carries values only.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class FastagReprocessed
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual string FastagTransactionNumber { get; set; }
        public virtual string TagId { get; set; }
        public virtual string VehicleTID { get; set; }
        public virtual DateTime? TransactionDateTime { get; set; }
        public virtual string TollZoneId { get; set; }
        /// <summary>
        /// LaneID is a string here, while LaneTransactionReprocessed declares the same property as
        /// an int, so copying between the two classes needs a conversion. TCClassID and AVCClassID
        /// differ in the same way.
        /// </summary>
        public virtual string LaneID { get; set; }
        public virtual string Lane { get; set; }
        public virtual string PlateNumber { get; set; }
        public virtual string ReasonCode { get; set; }
        public virtual string TagClass { get; set; }
        public virtual string AVCClass { get; set; }
        /// <summary>
        /// AcceptedAmount and DiscountedAmount are non-nullable decimals and read 0 when never set.
        /// </summary>
        public virtual decimal AcceptedAmount { get; set; }
        public virtual string ResponseCode { get; set; }
        public virtual string TxnDateTime { get; set; }
        public virtual string TCClassID { get; set; }
        public virtual string AVCClassID { get; set; }
        public virtual int IsTagTfd { get; set; }
        public virtual string TId { get; set; }
        public virtual string VehicleClassification { get; set; }
        public virtual decimal DiscountedAmount { get; set; }
        public virtual string SourceFileID { get; set; }
        /// <summary>
        /// IsProcessed and Isprocess are separate properties because C# names are case-sensitive.
        /// Setting one leaves the other at 0.
        /// </summary>
        public virtual int IsProcessed { get; set; }
        public virtual string StartDate { get; set; }
        public virtual long TimeDiff { get; set; }
        public virtual int Isprocess { get; set; }
        public virtual int ShiftID { get; set; }
        public virtual string ShiftsType { get; set; }
        public virtual long LaneTransactionNumber { get; set; }
        public virtual string LaneTransactionN { get; set; }
        public virtual int PaymentMeansID { get; set; }

    }
}
