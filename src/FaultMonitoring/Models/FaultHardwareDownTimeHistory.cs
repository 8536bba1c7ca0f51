/*
 * Carries the same down-time fields as FaultHardwareDownTime, including the approver fields and
 * SubEquipID, and also inherits BaseClass. It adds LaneHDwnID beside its own ID, so one row can
 * point back to a down-time entry while having a separate key. Unlike FaultHardwareDownTime it has
 * no IsAuto. No mapping for it appears in these files.
 */
using RalleLor.TMS.CommonLibrary.Admin.Models;
using System;

namespace RalleLor.TMS.CommonLibrary.FaultMonitoring.Models
{
    public class FaultHardwareDownTimeHistory : BaseClass
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        /// <summary>
        /// LaneHDwnID and ID are both long. Code copying a FaultHardwareDownTime into this class
        /// should set LaneHDwnID from the source ID rather than reuse it as this row's key.
        /// </summary>
        public virtual long LaneHDwnID { get; set; }
        public virtual long ID { get; set; }
        public virtual string TblId { get; set; }
        public virtual int LaneID { get; set; }
        public virtual int MTTFID { get; set; }
        public virtual int TypeID { get; set; }
        public virtual int LaneConfigID { get; set; }
        public virtual int LaneConfigDtlID { get; set; }
        public virtual string Description { get; set; }
        public virtual DateTime? DownTime { get; set; }
        public virtual string DownReason { get; set; }
        public virtual DateTime? UpTime { get; set; }
        public virtual string UpReason { get; set; }
        public virtual int MTTSID { get; set; }
        public virtual int Status { get; set; }
        public virtual int EntryProcessStatus { get; set; }
        public virtual int IsCentralUpdate { get; set; }
        public virtual string FaultNumber { get; set; }
        public virtual int LIncidentID { get; set; }
        public virtual int SpareConsumption { get; set; }
        public virtual int IsMaintenance { get; set; }
        public virtual int ApproverStatus { get; set; }
        public virtual string ApproverRemark { get; set; }
        public virtual int SubEquipID { get; set; }
        public virtual DateTime? ApproverDate { get; set; }
    }
}
