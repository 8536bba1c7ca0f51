/*
 * Holds one hardware downtime record as settable properties on a BaseClass subclass: when a lane
 * item went down and came back up, the reasons given, the fault number and the deduction. The
 * class computes nothing itself, so every value comes from whoever fills it.
 */
using System;
using RalleLor.TMS.CommonLibrary.Admin.Models;

namespace RalleLor.TMS.CommonLibrary.FaultMonitoring
{
    public class DeductionHardwareDownTime:BaseClass
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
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
        /// <summary>
        /// DownTime and UpTime are nullable, so a record can exist with no up time set.
        /// </summary>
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
        public virtual int AutoFaultNumber { get; set; }
        /// <summary>
        /// The hours and minutes totals are stored apart from DownTime and UpTime and are not
        /// derived here, so whoever sets one side must keep the other in step.
        /// </summary>
        public virtual int TotalDownTimeHours { get; set; }
        public virtual int TotalDowntimeMins { get; set; }
        public virtual decimal FaultDeduction { get; set; }
        public virtual string Remarks { get; set; }
    }
}
