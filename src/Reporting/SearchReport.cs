/*
 * One row of a transaction search report, combining lane data, auditor review and weigh-in-motion
 * figures. The timestamps (DateTime, AuditDateTime) are strings, so their format is set by whoever
 * fills the row, and sorting them orders text rather than time. Money fields are decimal while
 * weights are double, so amount sums stay exact but weight comparisons carry floating-point
 * rounding.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.Reporting
{
    public class SearchReport
    {
        public virtual long TransactionNumber
        {
            get;
            set;
        }
        public virtual string FastagTransactionNumber
        {
            get;
            set;
        }
        /// <summary>
        /// This string property named DateTime takes precedence over the System.DateTime type
        /// inside this class, so code added here must write System.DateTime to reach the type.
        /// </summary>
        public virtual string DateTime
        {
            get;
            set;
        }
        public virtual long LaneNo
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
        public virtual string AuditDateTime
        {
            get;
            set;
        }
        public virtual string VehicleNumber
        {
            get;
            set;
        }
        public virtual string PaymentMeans
        {
            get;
            set;
        }
        /// <summary>
        /// The three class fields sit side by side as text, so comparing them is a string
        /// comparison in which case and spacing matter.
        /// </summary>
        public virtual string TcClass
        {
            get;
            set;
        }
        public virtual string AuditorClass
        {
            get;
            set;
        }
        public virtual string AVCClass
        {
            get;
            set;
        }
        public virtual decimal TCAmount
        {
            get;
            set;
        }
        public virtual decimal AuditAmount
        {
            get;
            set;
        }
        public virtual decimal PenaltyAmount
        {
            get;
            set;
        }
        public virtual decimal AuditWimCancelAmount
        {
            get;
            set;
        }
        public virtual decimal WimPaidCancelAmount
        {
            get;
            set;
        }
        public virtual decimal WimAmount
        {
            get;
            set;
        }
        public virtual decimal TotalPaidAmount
        {
            get;
            set;
        }
        /// <summary>
        /// SWBWimWeight, LaneWeight and PermissibleWeight are double, while OverWeight is text, so
        /// the over-weight result is not recomputed from the weights here.
        /// </summary>
        public virtual double SWBWimWeight
        {
            get;
            set;
        }
        public virtual string AuditorUser
        {
            get;
            set;
        }
        public virtual double LaneWeight
        {
            get;
            set;
        }
        public virtual double PermissibleWeight
        {
            get;
            set;
        }
        public virtual string OverWeight
        {
            get;
            set;
        }
        public virtual string Simulation
        {
            get;
            set;
        }
        public virtual string TagId
        {
            get;
            set;
        }
        /// <summary>
        /// Status and flag fields such as PenaltyPaidStatus, Simulation and Reprocessed are
        /// strings, not bools, so any value the source supplies passes through unchanged.
        /// </summary>
        public virtual string PenaltyPaidStatus
        {
            get;
            set;
        }
        public virtual string Overwtpaymentloc
        {
            get;
            set;
        }
        public virtual string AuditorComment
        {
            get;
            set;
        }
        public virtual string CancelledReceipt
        {
            get;
            set;
        }
        public virtual string ExemptedCategory
        {
            get;
            set;
        }
        public virtual string FastagType
        {
            get;
            set;
        }
        public virtual string Reprocessed
        {
            get;
            set;
        }
    }
}
