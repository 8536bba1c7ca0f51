/*
 * Two entity classes for the same weigh-bridge transaction record: one read from the lane database
 * and one written to the server. They share the same properties, and the server class adds a sync
 * timestamp. Both are mapped by the FluentNHibernate ClassMaps, with LaneTransactionNumber as an
 * assigned identifier. Every property is virtual because NHibernate builds proxy subclasses that
 * override them. Amount-type values are decimal, while audit amounts and weights are long
 * integers. Properties without an initializer take their type defaults: DateTime.MinValue, null
 * for strings and '\0' for chars.
 */
using FluentNHibernate.Mapping;
using System;

namespace LaneToServerDataSynchronization.Model
{
    /// <summary>
    /// The lane-side record, mapped to the "laneswbtransaction" table. It has no sync timestamp, so
    /// copying to the server type needs that value set separately.
    /// </summary>
    public class LaneSWBTransactions
    {
      
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long OperationShiftNumber { get; set; }
        /// <summary>
        /// Mapped as the identifier, with values assigned by the code and not generated by the
        /// database. Two records with the same number are the same row to NHibernate.
        /// </summary>
        public virtual long LaneTransactionNumber { get; set; }
        public virtual long HTransactionNumber { get; set; }

        public virtual long SWBTransactionNumber { get; set; }
        public virtual long SWBHTransactionNumber { get; set; }
        /// <summary>
        /// The explicit "= 0" initializers match the type default, so they do not change the
        /// starting value.
        /// </summary>
        public virtual long SWBOperationShiftNumber { get; set; } = 0;
        public virtual DateTime LaneDateTime { get; set; }
        public virtual int SWBLeneID { get; set; }
        public virtual DateTime DateTime { get; set; }

        public virtual string TCUserID { get; set; }
        public virtual int TCUserInfoID { get; set; } = 0;
        
        public virtual int TCClassID { get; set; } = 0;
        public virtual int TCSubClassID { get; set; } = 0;
        public virtual long ReceiptNo { get; set; } = 0;
        

        public virtual int LaneID { get; set; } = 0;
        public virtual int WIMClass { get; set; } = 0;
        public virtual int AVCClass { get; set; } = 0;
        public virtual int FareID { get; set; } = 0;
        public virtual decimal Amount { get; set; } = 0;
        public virtual long LaneWt { get; set; } = 0;
        public virtual decimal WIMAmount { get; set; } = 0;
        public virtual string LaneWIMPaidStatus { get; set; }
        public virtual string PlateNumber { get; set; }
        public virtual int SWBClass { get; set; } = 0;
        public virtual int SWBSubClass { get; set; } = 0;
        public virtual int Penalty { get; set; } = 0;
        public virtual decimal SWBPaidAmount { get; set; } = 0;
        public virtual decimal SWBRefundAmount { get; set; } = 0;
        public virtual long SSWIMWt { get; set; } = 0;
        public virtual string SWBUserID { get; set; }
        public virtual int SWBUserInfoID { get; set; } = 0;
        
        public virtual int RunThrough { get; set; } = 0;
        /// <summary>
        /// A char with no initializer starts as '\0', which is what gets written if it is never
        /// set.
        /// </summary>
        public virtual Char TXnMode { get; set; }
        public virtual int IsAudited { get; set; } = 0;
        public virtual int AuditorClassID { get; set; } = 0;
        public virtual int AuditorSubClassID { get; set; } = 0;
        public virtual int AuditorInfoID { get; set; } = 0;
        public virtual string AuditorID { get; set; }
        /// <summary>
        /// Audit amounts are long, while the other money values here are decimal, so fractional
        /// audit amounts cannot be held.
        /// </summary>
        public virtual long AuditAmt { get; set; } = 0;
        public virtual long AuditorRefAmt { get; set; } = 0;
        public virtual int OnLinePaymentID { get; set; } = 0;
        public virtual int CPlazaID { get; set; } = 0;
        public virtual int IsCentralUpdate { get; set; } = 0;
        public virtual int ShiftID { get; set; } = 0;
        public virtual int LaneDirectionID { get; set; } = 0;
        public virtual long AllowableWeight { get; set; } = 0;

    }

    /// <summary>
    /// The server-side copy has the same properties in the same order plus TransactionSyncTime. A
    /// change to one class's columns needs the matching change in the other class and in both
    /// mappings.
    /// </summary>
    public class ServerSWBTransactions
    {

        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long OperationShiftNumber { get; set; }
        /// <summary>
        /// Also the assigned identifier on the server mapping, so the lane number is kept as the
        /// server row key.
        /// </summary>
        public virtual long LaneTransactionNumber { get; set; }
        public virtual long HTransactionNumber { get; set; }

        public virtual long SWBTransactionNumber { get; set; }
        public virtual long SWBHTransactionNumber { get; set; }
        public virtual long SWBOperationShiftNumber { get; set; } = 0;
        public virtual DateTime LaneDateTime { get; set; }
        public virtual int SWBLeneID { get; set; }
        public virtual DateTime DateTime { get; set; }

        public virtual string TCUserID { get; set; }
        public virtual int TCUserInfoID { get; set; } = 0;

        public virtual int TCClassID { get; set; } = 0;
        public virtual int TCSubClassID { get; set; } = 0;
        public virtual long ReceiptNo { get; set; } = 0;


        public virtual int LaneID { get; set; } = 0;
        public virtual int WIMClass { get; set; } = 0;
        public virtual int AVCClass { get; set; } = 0;
        public virtual int FareID { get; set; } = 0;
        public virtual decimal Amount { get; set; } = 0;
        public virtual long LaneWt { get; set; } = 0;
        public virtual decimal WIMAmount { get; set; } = 0;
        public virtual string LaneWIMPaidStatus { get; set; }
        public virtual string PlateNumber { get; set; }
        public virtual int SWBClass { get; set; } = 0;
        public virtual int SWBSubClass { get; set; } = 0;
        public virtual int Penalty { get; set; } = 0;
        public virtual decimal SWBPaidAmount { get; set; } = 0;
        public virtual decimal SWBRefundAmount { get; set; } = 0;
        public virtual long SSWIMWt { get; set; } = 0;
        public virtual string SWBUserID { get; set; }
        public virtual int SWBUserInfoID { get; set; } = 0;

        public virtual int RunThrough { get; set; } = 0;
        public virtual Char TXnMode { get; set; }
        public virtual int IsAudited { get; set; } = 0;
        public virtual int AuditorClassID { get; set; } = 0;
        public virtual int AuditorSubClassID { get; set; } = 0;
        public virtual int AuditorInfoID { get; set; } = 0;
        public virtual string AuditorID { get; set; }
        public virtual long AuditAmt { get; set; } = 0;
        public virtual long AuditorRefAmt { get; set; } = 0;
        public virtual int OnLinePaymentID { get; set; } = 0;
        public virtual int CPlazaID { get; set; } = 0;
        public virtual int IsCentralUpdate { get; set; } = 0;
        public virtual int ShiftID { get; set; } = 0;
        public virtual int LaneDirectionID { get; set; } = 0;
        public virtual long AllowableWeight { get; set; } = 0;

        /// <summary>
        /// Has no initializer, so it stays DateTime.MinValue unless the sync code sets it before
        /// saving.
        /// </summary>
        public virtual DateTime TransactionSyncTime { get; set; }

    }
}
