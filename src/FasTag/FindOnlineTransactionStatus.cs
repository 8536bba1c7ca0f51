/*
 * Carries one transaction status row for a project and plaza. It combines the transaction ID, tag,
 * lane, the tag's VRN and class, the AVC and mapper classes, request and response times, fare,
 * violation flag and start and end dates.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class FindOnlineTransactionStatus
    {
        public virtual int ProjectID { get; set; }
        public virtual int PLAZAID { get; set; }
        public virtual string Txnid { get; set; }
        public virtual string TagID { get; set; }
        public virtual long HTransactionNumber { get; set; }
        /// <summary>
        /// Txnts is a nullable DateTime, while TransDateTime, RequestTime, ResponseTime, StartDate
        /// and EndDate are strings, and nothing converts between them.
        /// </summary>
        public virtual DateTime? Txnts { get; set; }
        public virtual string TransDateTime { get; set; }
        public virtual string LaneID { get; set; }
        public virtual string TMDTagVRN { get; set; }
        public virtual string TMDTagVC { get; set; }
        public virtual string TagClass { get; set; }
        public virtual string VDAVC { get; set; }
        public virtual string AVCClass { get; set; }
        public virtual string MapperClass { get; set; }
        public virtual string RequestTime { get; set; }
        public virtual string ResponseTime { get; set; }
        public virtual string TClassID { get; set; }
        public virtual int IsViolation { get; set; }
        /// <summary>
        /// TollFare is a long here, not a decimal as in FastagTollReconciliation, so a fractional
        /// fare cannot be held.
        /// </summary>
        public virtual long TollFare { get; set; }
        public virtual string Result { get; set; }
        public virtual string StartDate { get; set; }
        public virtual string EndDate { get; set; }
    }
}
