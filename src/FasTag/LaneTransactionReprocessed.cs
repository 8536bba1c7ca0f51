/*
 * Holds one lane transaction for reprocessing, with the same property names as FastagReprocessed
 * apart from VehicleTID. It carries values only.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class LaneTransactionReprocessed
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual string FastagTransactionNumber { get; set; }
        public virtual string TagId { get; set; }
        public virtual DateTime? TransactionDateTime { get; set; }
        public virtual string TollZoneId { get; set; }
        /// <summary>
        /// LaneID, TCClassID and AVCClassID are ints here, so unset values read 0 rather than null.
        /// The matching strings from FastagReprocessed must be parsed before they can be copied in.
        /// </summary>
        public virtual int LaneID { get; set; }
        public virtual string Lane { get; set; }
        public virtual string PlateNumber { get; set; }
        public virtual string ReasonCode { get; set; }
        public virtual string TagClass { get; set; }
        public virtual string AVCClass { get; set; }
        public virtual decimal AcceptedAmount { get; set; }
        public virtual string ResponseCode { get; set; }
        public virtual string TxnDateTime { get; set; }
        public virtual int TCClassID { get; set; }
        public virtual int AVCClassID { get; set; }
        public virtual int IsTagTfd { get; set; }
        public virtual string TId { get; set; }
        public virtual string VehicleClassification { get; set; }
        public virtual decimal DiscountedAmount { get; set; }
        public virtual string SourceFileID { get; set; }
        public virtual int IsProcessed { get; set; }
        public virtual string StartDate { get; set; }
        public virtual long TimeDiff { get; set; }
        /// <summary>
        /// Isprocess and IsProcessed are distinct int properties, and each must be set on its own.
        /// </summary>
        public virtual int Isprocess { get; set; }
        public virtual int ShiftID { get; set; }
        public virtual string ShiftsType { get; set; }
        /// <summary>
        /// LaneTransactionNumber and LaneTransactionN are independent, and nothing keeps them in
        /// step.
        /// </summary>
        public virtual long LaneTransactionNumber { get; set; }
        public virtual string LaneTransactionN { get; set; }
        public virtual int PaymentMeansID { get; set; }
    }
}
