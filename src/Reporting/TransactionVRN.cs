/*
 * One row of a transaction listing by vehicle number. It holds the transaction number, lane, text
 * timestamp, payment means, shift, collector, class, amount and vehicle number, with text flags
 * for cancelled receipt, Dr_Registred and exemption status.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.Reporting
{
    public class TransactionVRN
    {
        public virtual long TransactionNumber
        {
            get;
            set;
        }
        /// <summary>
        /// LaneName is an int, so it carries a lane number rather than a text label.
        /// </summary>
        public virtual int LaneName
        {
            get;
            set;
        }
        public virtual string DateTime
        {
            get;
            set;
        }
        public virtual string PaymentMeans
        {
            get;
            set;
        }
        public virtual string Shift
        {
            get;
            set;
        }
        public virtual string TCUserID
        {
            get;
            set;
        }
        public virtual string TcClass
        {
            get;
            set;
        }
        public virtual decimal Amount
        {
            get;
            set;
        }
        public virtual string VehicleNumber
        {
            get;
            set;
        }
        public virtual string CancelledReceipt
        {
            get;
            set;
        }
        public virtual string Dr_Registred
        {
            get;
            set;
        }
        public virtual string ExemptionStatus
        {
            get;
            set;
        }
        /// <summary>
        /// FastagPenaltyPaidAmount is decimal like Amount, so the two can be added without
        /// rounding.
        /// </summary>
        public virtual decimal FastagPenaltyPaidAmount
        {
            get;
            set;
        }
    }
}
