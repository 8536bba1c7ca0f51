/*
 * A flat display row for a hardware down-time entry. Lookup ids sit next to ready-made text: Type,
 * Lane, HardwareSoftware, SubEquipItem and Status as strings, with TypeID, LaneID, SubEquipID and
 * StatusID as their keys. ApproverStatus is a string here but an int on FaultHardwareDownTime, so
 * code moving values between the two must convert. It does not inherit BaseClass and has no
 * mapping here.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.FaultMonitoring.Models
{
    public class FaultShowHardwareDownTime
    {
        /// <summary>
        /// AutoFaultNumber is an int, while FaultNumber further down is a string. The two are
        /// separate fields.
        /// </summary>
        public virtual int AutoFaultNumber { get; set; }

        public virtual string Type { get; set; }

        public virtual string Lane { get; set; }

        public virtual string HardwareSoftware { get; set; }

        public virtual string SubEquipItem { get; set; }
      

        public virtual string Description { get; set; }

        public virtual DateTime? DownTime { get; set; }

        public virtual string DownReason { get; set; }

        public virtual DateTime? UpTime { get; set; }

        public virtual string UpReason { get; set; }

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
        /// <summary>
        /// StatusID keeps the numeric status that the Status string above describes.
        /// </summary>
        public virtual int StatusID { get; set; }
        public virtual int LIncidentID { get; set; }
        public virtual int UPTimeParameter { get; set; }
        public virtual int LaneID { get; set; }
        public virtual string FaultNumber { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual int IsMaintenance { get; set; }
        /// <summary>
        /// FaultCreator and FaultCloser hold person text. AddedBy alone keeps the creator's numeric
        /// id.
        /// </summary>
        public virtual string FaultCreator { get; set; }
        public virtual string FaultCloser { get; set; }
        public virtual string ApproverStatus { get; set; }
        public virtual string ApproverRemark { get; set; }
        public virtual int SubEquipID { get; set; }

        public virtual long  IsAuto{ get; set; }

    }
}
