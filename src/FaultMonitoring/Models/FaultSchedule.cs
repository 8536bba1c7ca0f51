/*
 * Carries one fault schedule entry: incident IDs, a schedule type and nullable date, alert day and
 * alert status values, a DLP period held as text, an Active flag, and approval and audit fields.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.FaultMonitoring.Models
{
   public class FaultSchedule
    {
        public virtual int faultId { get; set; }
        public virtual int MTTTID { get; set; }
        public virtual int ScheduleTypeID { get; set; }
        public virtual DateTime? ScheduleDateTime { get; set; }
        public virtual int AlertDay { get; set; }
        public virtual int AlertGeneratedStatus { get; set; }
        /// <summary>
        /// Kept as a string, so no arithmetic on the period happens in this type.
        /// </summary>
        public virtual string TotalDLPPeriod { get; set; }
        public virtual int FIncidentID { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int isApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
        public virtual int LIncidentID { get; set; }
        public virtual int Active { get; set; }
    }
}
