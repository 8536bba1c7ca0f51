/*
 * Defines search filters for lane transactions and two small lookup rows. TransactionSearch and
 * TransactionSearchMultiSelection share most fields, but each has some the other lacks, so a
 * filter added to one is not present in the other. Many identifiers are strings, which leaves
 * parsing, splitting and empty-value handling to the code that reads them.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.Validation
{
    /// <summary>
    /// Unset int and long filters read as 0 and unset strings as null. Nothing here marks which
    /// filters were supplied, so a reader must decide itself whether 0 or null means no filter.
    /// </summary>
    public class TransactionSearch
    {
        public virtual int PlazaID { get; set; }
        /// <summary>
        /// StartDate and EndDate are strings, and no format or order between them is enforced here.
        /// </summary>
        public String StartDate { get; set; }
        public String EndDate { get; set; }
        public string LaneID { get; set; }
        public string LaneName { get; set; }
        public string SubClassID { get; set; }
        public string ShiftID { get; set; }
        public long HTransactionNumber { get; set; }
        public string TCUserID { get; set; }
        public string VehicleNumber { get; set; }
        public int Simulation { get; set; }
        public string PaymentMeansID { get; set; }
        public string MOP { get; set; }
        public string Discrepancy { get; set; }
        public string PMethodID { get; set; }
        public int IsOverloaded { get; set; }
        public int IsFakeViolation { get; set; }
        public int IsFastag { get; set; }
        public int Isauditcancel { get; set; }
        public int IslanewimCancel { get; set; }
        public string LaneDirectionID { get; set; }
        public string FastagTransactionNumber { get; set; }
        public string CardID { get; set; }
        public int IsManualFastag { get; set; }
        public long AVCTransactionNumber { get; set; }
        public string AVCSubClassID { get; set; }
        public string AuditMode { get; set; }
        public long ReceiptNumber { get; set; }
        public int ExemptionID { get; set; }
        public int IsHandHelded { get; set; }
        public long CTxnNo { get; set; }
        public int PlateNoDiscrepancy { get; set; }
        public int AnnualPass { get; set; }

    }
    /// <summary>
    /// Differs from TransactionSearch: it adds isauditcanecl, IsTCCanceled, TagStatus and
    /// SWBLeneID, and lacks Isauditcancel, IslanewimCancel, AuditMode and ReceiptNumber.
    /// </summary>
    public class TransactionSearchMultiSelection
    {
        /// <summary>
        /// PlazaID, TagStatus and SWBLeneID are the only virtual members of this class.
        /// </summary>
        public virtual int PlazaID { get; set; }
        public String StartDate { get; set; }
        public String EndDate { get; set; }
        public string LaneID { get; set; }
        public string LaneName { get; set; }
        public string SubClassID { get; set; }
        public string ShiftID { get; set; }
        public long HTransactionNumber { get; set; }
        public string TCUserID { get; set; }
        public string VehicleNumber { get; set; }
        public int Simulation { get; set; }
        public string PaymentMeansID { get; set; }
        public string MOP { get; set; }
        public string Discrepancy { get; set; }
        public string PMethodID { get; set; }
        public int IsOverloaded { get; set; }
        public int IsHandHelded { get; set; }
        public int IsFakeViolation { get; set; }
        public int IsFastag { get; set; }
        public int isauditcanecl { get; set; }
        public int IsTCCanceled { get; set; }
        public string LaneDirectionID { get; set; }
        public string FastagTransactionNumber { get; set; }
        public string CardID { get; set; }
        public virtual int TagStatus { get; set; }
        public virtual string SWBLeneID { get; set; }
        public int IsManualFastag { get; set; }
        public long AVCTransactionNumber { get; set; }
        public string AVCSubClassID { get; set; }
        public int ExemptionID { get; set; }
        public long CTxnNo { get; set; }
        public int PlateNoDiscrepancy { get; set; }
        public int AnnualPass { get; set; }
    }

    /// <summary>
    /// One class entry with its sub-class and description; ShowDataforValidate.ClassList holds a
    /// list of these.
    /// </summary>
    public class ClassDetails
    {
        public int SubClassID { get; set; }
        public int ClassID { get; set; }
        public string Description { get; set; }
    }
    /// <summary>
    /// Pairs a PaymentMeansID with its description text.
    /// </summary>
    public class ClassMOP
    {
        public int PaymentMeansID { get; set; }
        public string Description { get; set; }
    }
}
