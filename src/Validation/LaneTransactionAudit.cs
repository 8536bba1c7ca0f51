/*
 * Data class made up only of public virtual auto-properties, the form NHibernate needs to build
 * lazy-loading proxies, with no logic of its own. It holds an audit record for one lane
 * transaction, identified by fields such as ProjectID, PlazaID, OperationShiftNumber and
 * LaneTransactionNumber. It also carries audit class, amount, payment, WIM, blacklist, correction
 * and approval values. The nullable DateTime fields let the audit and approval times be absent.
 */
namespace RalleLor.TMS.CommonLibrary.Validation
{
    using System;

    public class LaneTransactionAudit
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long OperationShiftNumber { get; set; }
        public virtual long LaneTransactionNumber { get; set; }
        public virtual long HTransactionNumber { get; set; }
        public virtual int AuditClassID { get; set; }
        public virtual int AuditSubClassID { get; set; }
        public virtual decimal AuditAmount { get; set; }
        public virtual decimal AmountDiference { get; set; }
        public virtual int PMethodID { get; set; }
        public virtual int OnLinePaymentID { get; set; }
        public virtual int PaymentMeansID { get; set; }
        public virtual int MTTTBSID { get; set; }
        public virtual int BlackListTypeID { get; set; }
        public virtual long AuditTransHID { get; set; }
        public virtual DateTime? AuditDateTime { get; set; }
        public virtual string AuditUserID { get; set; }
        public virtual int AuditUserInfoID { get; set; }
        public virtual int IsLaneWIMAudit { get; set; }
        public virtual int IsLaneWIMCancel { get; set; }
        public virtual int LaneWimAuditClassID { get; set; }
        public virtual int LaneWimAuditSubClassID { get; set; }
        public virtual int WIMPMethodID { get; set; }
        public virtual decimal WimAuditAmount { get; set; }
        public virtual int WIMPaidStatus { get; set; }
        public virtual int RecommendForBlacklist { get; set; }
        public virtual int MTTTCorID { get; set; }
        public virtual int CorrectionTypeID { get; set; }
        public virtual decimal TotalPaidAmount { get; set; }
        public virtual int Remarks { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int CPlazaID { get; set; }
    }
}
