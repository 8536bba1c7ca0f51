/*
 * Carries one lane transaction as a flat set of properties: identifiers, timing, tag and card
 * reads, class and fare, weigh-in-motion, penalty, payment and audit state. It has no behaviour of
 * its own. All members are virtual, which lets NHibernate subclass it for lazy proxies if it is
 * mapped. The nullable DateTime fields can hold a missing time, while the int and float fields
 * read as zero when unset.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.Validation
{
    public class LaneTransactions
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int OperationShiftNumber { get; set; }
        /// <summary>
        /// LaneTransactionNumber and HTransactionNumber are int here, so they hold at most
        /// 2,147,483,647. LaneTransactionWIMAxleWt and TranCommon carry the same-named numbers as
        /// Int64 or long, and copying those into these fields needs an explicit cast that keeps
        /// only the low 32 bits in an unchecked context.
        /// </summary>
        public virtual int LaneTransactionNumber { get; set; }
        public virtual int HTransactionNumber { get; set; }
        public virtual string FastagTransactionNumber { get; set; }
        public virtual int AVCTransactionNumber { get; set; }
        /// <summary>
        /// TDateTime is nullable, so a record without a transaction time holds null rather than
        /// DateTime.MinValue.
        /// </summary>
        public virtual DateTime? TDateTime { get; set; }
        public virtual int LaneOPMID { get; set; }
        public virtual string TCUserID { get; set; }
        public virtual int TCUserInfoID { get; set; }
        public virtual int LaneID { get; set; }
        public virtual string CardID { get; set; }
        public virtual string TIDNo { get; set; }
        public virtual string TagSignatur { get; set; }
        public virtual DateTime? TagReadTime { get; set; }
        public virtual int AccountID { get; set; }
        public virtual int PosTripID { get; set; }
        public virtual int TCClassID { get; set; }
        public virtual int TCSubClassID { get; set; }
        public virtual int ReceiptNumber { get; set; }
        public virtual int PaymentMeansID { get; set; }
        public virtual string VehicleNumber { get; set; }
        /// <summary>
        /// FAmount and the other float amounts keep about seven significant digits, so 123456.78 is
        /// stored as 123456.78125. Copying them into the decimal amounts of ShowLaneTransactions or
        /// ShowDataforValidate needs an explicit cast.
        /// </summary>
        public virtual float FAmount { get; set; }
        public virtual int FareID { get; set; }
        public virtual int PMethodID { get; set; }
        public virtual int DestinationPlazaID { get; set; }
        public virtual string CardReadType { get; set; }
        public virtual string PaymentStatus { get; set; }
        public virtual int AVCClassID { get; set; }
        /// <summary>
        /// Flags such as IsACVOff, IsSimulated and IsViolation are int rather than bool, and
        /// nothing here limits them to 0 and 1.
        /// </summary>
        public virtual int IsACVOff { get; set; }
        public virtual int AVCAxleCount { get; set; }
        public virtual int IsSimulated { get; set; }
        public virtual int ExemptionID { get; set; }
        public virtual string ExemptDocNo { get; set; }
        public virtual string ExemptionDesp { get; set; }
        public virtual int IsViolation { get; set; }
        public virtual int IsReceiptPrinted { get; set; }
        public virtual int IsTCCancel { get; set; }
        public virtual int IsTowVehicle { get; set; }
        public virtual int IsOverloaded { get; set; }
        public virtual int WIMClassID { get; set; }
        public virtual int WIMSubClassID { get; set; }
        public virtual int WimConfigID { get; set; }
        public virtual int WIMWeight { get; set; }
        public virtual float WimAmount { get; set; }
        public virtual int WIMPMethodID { get; set; }
        public virtual float WIMPaidAmt { get; set; }
        public virtual string WIMPaidStatus { get; set; }
        public virtual string WIMError { get; set; }
        public virtual int IsSWBPenalty { get; set; }
        public virtual int IsFastagPenalty { get; set; }
        public virtual float FastagPenaltyAmt { get; set; }
        public virtual int FastagPMethodID { get; set; }
        public virtual float FastagpenaltyPaidAmt { get; set; }
        public virtual int FastagpenaltyPaidStatus { get; set; }
        public virtual float TotalPaidAmount { get; set; }

        public virtual string DataProcessMode { get; set; }
        public virtual int EntryPlazaID { get; set; }
        public virtual int SPlazaMOP { get; set; }
        public virtual int ExitPlazaID { get; set; }
        public virtual string EntryPlazaCardID { get; set; }

        public virtual float AmtDiff { get; set; }

        public virtual int OnLinePaymentID { get; set; }
        public virtual int IsHandheld { get; set; }

        //For manual payment
        public virtual int IsManualPayment { get; set; }
        public virtual string ManualBookNumber { get; set; }
        public virtual string ManualReceiptNumber { get; set; }

        /// <summary>
        /// These audit fields live on the transaction itself. The row mapped to the
        /// LaneTransactionAudit table is a separate entity whose identifier is HTransactionNumber.
        /// </summary>
        public virtual int IsAudited { get; set; }
        public virtual int IsAuditCancel { get; set; }
        public virtual int IsFakeViolation { get; set; }
        public virtual DateTime? AuditDateTime { get; set; }
        public virtual int MMTTVTypeId { get; set; }
        public virtual int CorrectionID { get; set; }
        public virtual int AuditHistoryID { get; set; }
        public virtual int AuditClassID { get; set; }

        public virtual string AuditorRemarks { get; set; }

        public virtual int HHCCHTRANSACTIONID { get; set; }
        public virtual int HHTransactionStatus { get; set; }
        public virtual int IsTagTfd { get; set; }
        public virtual int TagStatus { get; set; }
        /// <summary>
        /// TagStatusUpdateTime and TransactionSyncTime are nullable and stay null until a value is
        /// assigned.
        /// </summary>
        public virtual DateTime? TagStatusUpdateTime { get; set; }
        public virtual DateTime? TransactionSyncTime { get; set; }
    }
}
