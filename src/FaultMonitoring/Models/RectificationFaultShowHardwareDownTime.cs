/*
 * Flattens a hardware downtime entry for display, pairing text columns such as Type, Lane,
 * HardwareSoftware and Status with numeric IDs such as TypeID, LaneID and StatusID. Its key ID is
 * a long, matching FaultRectificationHardwareDowntime.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.FaultMonitoring.Models
{
    public class RectificationFaultShowHardwareDownTime
    {
        public virtual int AutoFaultNumber { get; set; }
        public virtual string Type { get; set; }
        public virtual string Lane { get; set; }
        public virtual string HardwareSoftware { get; set; }
        public virtual string Description { get; set; }
        public virtual DateTime? DownTime { get; set; }
        public virtual string DownReason { get; set; }
        public virtual DateTime? UpTime { get; set; }
        public virtual string UpReason { get; set; }
        /// <summary>
        /// Text form of the status; the numeric value is held separately in StatusID.
        /// </summary>
        public virtual string Status { get; set; }
        public virtual long ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int LaneConfigID { get; set; }
        public virtual int LaneConfigDtlID { get; set; }
       
        public virtual int EntryProcessStatus { get; set; }
       
        public virtual int SpareConsumption { get; set; }
        
        public virtual string TblId { get; set; }
        public virtual int MTTFID { get; set; }
        public virtual int TypeID { get; set; }
        public virtual int MTTSID { get; set; }
        public virtual int StatusID { get; set; }
        public virtual int LIncidentID { get; set; }    
        /// <summary>
        /// An int with no matching property on FaultRectificationHardwareDowntime, so it exists
        /// only on this display row.
        /// </summary>
        public virtual int UPTimeParameter { get; set; } 
        public virtual int LaneID { get; set; }
        public virtual string FaultNumber   { get; set; }
        public virtual int AddedBy { get; set; }
        /// <summary>
        /// Same int flag name as on FaultRectificationHardwareDowntime.
        /// </summary>
        public virtual int IsMaintenance { get; set; }


    }
}
