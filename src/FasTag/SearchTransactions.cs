/*
 * Holds one row of a transaction search result. Many values appear in both a numeric and a text
 * form, such as lane, class and transaction numbers, alongside audit, response and amount details.
 * It only stores values; nothing here keeps the paired forms consistent.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class SearchTransactions
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual string FastagTransactionNumber { get; set; }
        /// <summary>
        /// HTrxnNumber and LaneTransactionNumber are long, while LTransactionNumber holds a string
        /// form; nothing here derives one from the other.
        /// </summary>
        public virtual long HTrxnNumber { get; set; }
        public virtual long LaneTransactionNumber { get; set; }
        public virtual string LTransactionNumber { get; set; }
        public virtual string VehicleNo { get; set; }
        public virtual string AnprNumber { get; set; }
        /// <summary>
        /// LaneID is a string here, not an int.
        /// </summary>
        public virtual string LaneID { get; set; }
        public virtual string Lane { get; set; }
        public virtual int ShiftID { get; set; }
        public virtual string Shift { get; set; }
        public virtual DateTime? Txnts { get; set; }
        public virtual string TxnDate { get; set; }
        /// <summary>
        /// Inside this class, an expression such as DateTime.Now would bind to this string
        /// property, so write System.DateTime there; type positions such as the DateTime?
        /// properties still resolve to System.DateTime.
        /// </summary>
        public virtual string DateTime { get; set; }
        public virtual string TagID { get; set; }
        public virtual int TCSubClassID { get; set; }
        public virtual int TagClassID { get; set; }
        public virtual string TagClass { get; set; }
        /// <summary>
        /// TCClassID is a string, while TagClassID and AVCClassID are ints.
        /// </summary>
        public virtual string TCClassID { get; set; }
        public virtual string TCClass { get; set; }
        public virtual int AVCClassID { get; set; }
        public virtual string AVCClass { get; set; }
        public virtual decimal TotalPaidAmount { get; set; }
        public virtual string ResponseCode { get; set; }
        public virtual string CCHStatus { get; set; }
        public virtual long OperationShiftNumber { get; set; }
        public virtual int ProcessMode { get; set; }
        public virtual int IsViolation { get; set; }
        public virtual int IsTagTfd { get; set; }
        public virtual int TagStatus { get; set; }
        public virtual string Result { get; set; }
        public virtual long TollRequestNo { get; set; }
        public virtual int PaymentMeansID { get; set; }
        public virtual decimal AcceptedAmount { get; set; }
        /// <summary>
        /// AcceptedAmount and ViolationAcceptedAmount are separate decimals; neither is computed
        /// from TotalPaidAmount.
        /// </summary>
        public virtual decimal ViolationAcceptedAmount { get; set; }
        public virtual int IsReprocessed { get; set; }
        public virtual long ImgLaneTransactionNumber { get; set; }
        public virtual string ImgLaneTrxnNo { get; set; }
        public virtual string AuditorRemarks { get; set; }
        /// <summary>
        /// IsAuditorAccepted and IsSI are strings, unlike the int Is* flags.
        /// </summary>
        public virtual string IsAuditorAccepted { get; set; }
        public virtual string IsSI { get; set; }
        public virtual string SIRemark { get; set; }
        public virtual int LaneDirectionID { get; set; }
        public virtual string SIAuditDateTime { get; set; }
        public virtual int IsAuditCancel { get; set; }
        public virtual string SIAuditUserID { get; set; }
        public virtual string RequestTime { get; set; }
        public virtual DateTime? TxnDateTime { get; set; }
        public virtual decimal Accuracy { get; set; }
        public virtual string ATTRIBUTE_13 { get; set; }
        public virtual string TrxnType { get; set; }
    }
}
