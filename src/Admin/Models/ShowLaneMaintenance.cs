/*
 * Listing shape of a lane maintenance record. It drops Active and the audit columns of
 * LaneMaintenance, and adds LaneName and MaintenanceStatus as text alongside the numeric LaneID
 * and Status.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class ShowLaneMaintenance
    {

        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        /// <summary>
        /// LMID is a long, as in LaneMaintenance, so the two shapes carry the same key range.
        /// </summary>
        public virtual long LMID { get; set; }
        public virtual int LaneID { get; set; }
        public virtual string LaneName { get; set; }
        public virtual string Description { get; set; }
        public virtual DateTime? DownTime { get; set; }
        public virtual String DownReason { get; set; }
        public virtual DateTime? UpTime { get; set; }
        public virtual String UpReason { get; set; }
        public virtual int MTTSID { get; set; }
        public virtual int Status { get; set; }
        public virtual String MaintenanceStatus { get; set; }
        public virtual int IsApprover { get; set; }
        public virtual String ApproverRemark { get; set; }

    }
}
