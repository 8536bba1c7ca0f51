/*
 * Holds one hardware down-time entry for a lane, as mapped onto the LaneHardwareDownTime table by
 * HardwareDownTimeMapping. Down and up are each recorded as a nullable time with a reason.
 * Approval fields are kept as ApproverStatus, ApproverRemark and ApproverDate. AddedBy, AddedDate,
 * IsApproved, ApprovedDate, ApprovedBy, ModifyBy and ModifyDate are mapped for this class but not
 * declared here, so they come from BaseClass.
 */
using RalleLor.TMS.CommonLibrary.Admin.Models;
using System;

namespace RalleLor.TMS.CommonLibrary.FaultMonitoring.Models
{
    public class FaultHardwareDownTime : BaseClass
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        /// <summary>
        /// ID is a long and is stored in column LaneHDwnID. TblId and IsAuto are not mapped, so
        /// NHibernate leaves them untouched on load and save.
        /// </summary>
        public virtual long ID { get; set; }
        public virtual string TblId { get; set; }
        public virtual int LaneID { get; set; }
        public virtual int MTTFID { get; set; }
        public virtual int TypeID { get; set; }
        public virtual int LaneConfigID { get; set; }
        public virtual int LaneConfigDtlID { get; set; }
        public virtual string Description { get; set; }
        /// <summary>
        /// A null UpTime is the only field here that can show a lane is still down.
        /// </summary>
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

        public virtual long IsAuto { get; set; }



    }
}
