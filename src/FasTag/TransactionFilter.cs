/*
 * Holds filter values for transactions, mostly strings with some int selectors; only PlazaID is
 * virtual.
 */
namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class TransactionFilter
    {
        public virtual int PlazaID { get; set; }
        public string FastagTransactionNumber { get; set; }
        /// <summary>
        /// StartDate and EndDate are strings, so their format is not checked here.
        /// </summary>
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string LaneID { get; set; }
        public string TCSubClassID { get; set; }
        /// <summary>
        /// Int fields default to 0 when not set, so an unset value cannot be told apart from an
        /// explicit 0.
        /// </summary>
        public int ProcessMode { get; set; }
        public string VehicleNo { get; set; }
        public string TagID { get; set; }
        public string ShiftID { get; set; }
        public string CCHStatus { get; set; }
        public int IsViolation { get; set; }
        public int PaymentMeansID { get; set; }
        public int AuditorStatus { get; set; }
        public int SIAuditStatus { get; set; }
        public string SIAuditor { get; set; }
        public int IsTxntsDate { get; set; }
        public int ManualAudited { get; set; }
        public int AnnualPass { get; set; }
    }
}
