/*
 * Carries one toll transaction's sync details as a plain object with no NHibernate map. Only
 * TDateTime is a typed date; the sync time, start and end dates, time difference and transaction
 * time are all held as strings.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class TransactionSynch
    {
        public virtual long HTransactionNumber { get; set; }
        public virtual long OperationShiftNumber { get; set; }
        public virtual string FastagTransactionNumber { get; set; }
        public virtual DateTime? TDateTime { get; set; }
        public virtual string TCUserID { get; set; }
        public virtual int LaneID { get; set; }
        public virtual string TransactionSyncTime { get; set; }
        public virtual int TCSubClassID { get; set; }
        public virtual string Class { get; set; }
        public virtual string StartDate { get; set; }
        public virtual string EndDate { get; set; }
        public virtual string TimeDiffrence { get; set; }
        public virtual string TxnDateTime { get; set; }
    }
    
}
