/*
 * Holds one lane transaction record with its shift, lane, tag, class, payment, WIM, penalty, entry
 * and exit plaza, manual payment, audit, tag status, approval and spare attribute values. Every
 * property is virtual and only stores a value; nothing here computes totals or checks flags.
 * Transaction and shift numbers are long except the string FastagTransactionNumber, most other IDs
 * and flags are int, money is decimal and times are nullable DateTime.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class LaneTransactions
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long OperationShiftNumber { get; set; }
        public virtual long LaneTransactionNumber { get; set; }
        public virtual long HTransactionNumber { get; set; }
        /// <summary>
        /// The FASTag transaction number is a string, unlike the long numbers around it.
        /// </summary>
        public virtual string FastagTransactionNumber { get; set; }
        public virtual long AVCTransactionNumber { get; set; }
        public virtual DateTime? TDateTime { get; set; }
        public virtual int LaneOPMID { get; set; }
        /// <summary>
        /// TCUserID is a string and TCUserInfoID an int; they are kept separately.
        /// </summary>
        public virtual string TCUserID { get; set; }
        public virtual int TCUserInfoID { get; set; }
        public virtual int LaneID { get; set; }
        public virtual string CardID { get; set; }
        public virtual string TIDNo { get; set; }
        public virtual string TagSignatur { get; set; }
        public virtual DateTime? TagReadTime { get; set; }
        public virtual int AccountID { get; set; }
        public virtual long PosTripID { get; set; }
        /// <summary>
        /// Class IDs appear in several separate groups, TC, AVC, WIM and audit, each as its own
        /// int, with nothing here reconciling them.
        /// </summary>
        public virtual int TCClassID { get; set; }
        public virtual int TCSubClassID { get; set; }
        public virtual long ReceiptNumber { get; set; }
        public virtual int PaymentMeansID { get; set; }
        public virtual string VehicleNumber { get; set; }
        /// <summary>
        /// FAmount, TotalPaidAmount and AmtDiff are all stored; AmtDiff is not derived from the
        /// others in this class.
        /// </summary>
        public virtual decimal FAmount { get; set; }
        public virtual int FareID { get; set; }
        public virtual int PMethodID { get; set; }
        public virtual int DestinationPlazaID { get; set; }
        public virtual string CardReadType { get; set; }
        public virtual string PaymentStatus { get; set; }
        public virtual int AVCClassID { get; set; }
        public virtual int IsACVOff { get; set; }
        public virtual int AVCAxleCount { get; set; }
        public virtual int IsSimulated { get; set; }
        public virtual int ExemptionID { get; set; }
        public virtual string ExemptDocNo { get; set; }
        public virtual string ExemptionDesp { get; set; }
        /// <summary>
        /// The Is* flags are plain ints, so any integer is storable; no range is enforced here.
        /// </summary>
        public virtual int IsViolation { get; set; }
        public virtual int IsReceiptPrinted { get; set; }
        public virtual int IsTCCancel { get; set; }
        public virtual int IsTowVehicle { get; set; }
        public virtual int IsOverloaded { get; set; }
        public virtual int WIMClassID { get; set; }
        public virtual int WIMSubClassID { get; set; }
        public virtual int WimConfigID { get; set; }
        /// <summary>
        /// WIMWeight is an int, while the WIM amounts beside it are decimal.
        /// </summary>
        public virtual int WIMWeight { get; set; }
        public virtual decimal WimAmount { get; set; }
        public virtual int WIMPMethodID { get; set; }
        public virtual decimal WIMPaidAmt { get; set; }
        public virtual string WIMPaidStatus { get; set; }
        public virtual string WIMError { get; set; }
        public virtual int IsSWBPenalty { get; set; }
        public virtual int IsFastagPenalty { get; set; }
        /// <summary>
        /// Penalty amount, paid amount and paid status are kept as three independent values.
        /// </summary>
        public virtual decimal FastagPenaltyAmt { get; set; }
        public virtual int FastagPMethodID { get; set; }
        public virtual decimal FastagpenaltyPaidAmt { get; set; }
        public virtual string FastagpenaltyPaidStatus { get; set; }
        public virtual decimal TotalPaidAmount { get; set; }
        public virtual string DataProcessMode { get; set; }
        public virtual int EntryPlazaID { get; set; }
        public virtual int SPlazaMOP { get; set; }
        public virtual int ExitPlazaID { get; set; }
        public virtual string EntryPlazaCardID { get; set; }
        public virtual decimal AmtDiff { get; set; }
        public virtual int OnLinePaymentID { get; set; }
        public virtual int IsManualPayment { get; set; }
        /// <summary>
        /// Manual book and receipt numbers are strings, so leading zeros or letters survive.
        /// </summary>
        public virtual string ManualBookNumber { get; set; }
        public virtual string ManualReceiptNumber { get; set; }
        public virtual int IsAudited { get; set; }
        public virtual int IsAuditCancel { get; set; }
        public virtual int IsFakeViolation { get; set; }
        /// <summary>
        /// AuditDateTime is nullable, so null is the value for a transaction with no audit time
        /// set.
        /// </summary>
        public virtual DateTime? AuditDateTime { get; set; }
        public virtual int MMTTVTypeId { get; set; }
        public virtual int CorrectionID { get; set; }
        public virtual int AuditHistoryID { get; set; }
        public virtual int AuditClassID { get; set; }
        public virtual string AuditorRemarks { get; set; }
        public virtual int IsHandheld { get; set; }
        public virtual int IsTagTfd { get; set; }
        public virtual int TagStatus { get; set; }
        public virtual DateTime? TagStatusUpdateTime { get; set; }
        /// <summary>
        /// TransactionSyncTime and TagStatusUpdateTime are separate nullable times, with no
        /// ordering enforced between them.
        /// </summary>
        public virtual DateTime? TransactionSyncTime { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        /// <summary>
        /// ATTRIBUTE_1 to ATTRIBUTE_5 are untyped string slots; this class gives them no meaning.
        /// </summary>
        public virtual string ATTRIBUTE_1 { get; set; }
        public virtual string ATTRIBUTE_2 { get; set; }
        public virtual string ATTRIBUTE_3 { get; set; }
        public virtual string ATTRIBUTE_4 { get; set; }
        public virtual string ATTRIBUTE_5 { get; set; }
        /// <summary>
        /// CPlazaID is separate from PlazaID, EntryPlazaID and ExitPlazaID, all plain ints.
        /// </summary>
        public virtual int CPlazaID { get; set; }
    }
}
