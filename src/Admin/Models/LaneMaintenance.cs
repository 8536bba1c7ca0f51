/*
 * Entity for one lane maintenance record of a plaza within a project, holding down and up times
 * with their reasons, a status and approval fields. LaneMaintenanceMapping persists it to the
 * lanemaintenance table, keyed on LMID.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class LaneMaintenance
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        /// <summary>
        /// LMID is a long, unlike the other int ids, and is the identifier callers must assign.
        /// </summary>
        public virtual long LMID { get; set; }
        public virtual int LaneID { get; set; }
        public virtual string Description { get; set; }
        /// <summary>
        /// Nullable, so either time may be left empty in a row.
        /// </summary>
        public virtual DateTime? DownTime { get; set; }
        public virtual String DownReason { get; set; }
        public virtual DateTime? UpTime { get; set; }
        public virtual String UpReason { get; set; }
        public virtual int MTTSID { get; set; }
        public virtual int Status { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual int Active { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
        public virtual int IsApprover { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual String ApproverRemark { get; set; }
    }
}
