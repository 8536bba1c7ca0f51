/*
 * Holds one FASTag reconciliation row: transaction identity, lane, tag and AVC classes, accepted
 * and discounted amounts, response and reason codes, and processing status. It only stores values
 * and contains no logic.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class FastagReconciliation
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual string FastagTransactionNumber { get; set; }
        public virtual int CustomerTripID { get; set; }
        public virtual string TollZoneId { get; set; }
        public virtual int LaneID { get; set; }
        public virtual string Lane { get; set; }
        /// <summary>
        /// The time is carried twice, as a nullable DateTime and as the string TxnDateTime; nothing
        /// here keeps the two in step.
        /// </summary>
        public virtual DateTime? TDateTime { get; set; }
        public virtual string TxnDateTime { get; set; }
        public virtual string CardID { get; set; }
        /// <summary>
        /// Tag and AVC classes each come as an int ID with a separate name string.
        /// </summary>
        public virtual int TagClassID { get; set; }
        public virtual string TagClass { get; set; }
        public virtual int AVCClassID { get; set; }
        public virtual string AVCClass { get; set; }
        public virtual int IsTagTfd { get; set; }
        public virtual string TId { get; set; }
        public virtual string VehicleClassification { get; set; }
        public virtual decimal AcceptedAmount { get; set; }
        public virtual decimal DiscountedAmount { get; set; }
        public virtual string ResponseCode { get; set; }
        public virtual string ReasonCode { get; set; }
        public virtual string PlateNumber { get; set; }
        public virtual string SourceFileID { get; set; }
        public virtual string Result { get; set; }
        public virtual string StartDate { get; set; }
        /// <summary>
        /// TimeDiff is a long and StartDate a string; neither is computed here.
        /// </summary>
        public virtual long TimeDiff { get; set; }
        public virtual int Isprocess { get; set; }
        public virtual string Status { get; set; }
    }
}
