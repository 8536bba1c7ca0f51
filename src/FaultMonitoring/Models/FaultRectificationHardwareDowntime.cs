/*
 * Records one hardware downtime entry for a lane, with its down and up times and reasons, status
 * fields, fault number and lane configuration IDs, and maps it to the LaneHardwareDownTime table.
 * The audit and approval properties mapped at the end are not declared in this class, so they come
 * from BaseClass.
 */
using FluentNHibernate.Mapping;
using RalleLor.TMS.CommonLibrary.Admin.Models;
using System;

namespace RalleLor.TMS.CommonLibrary.FaultMonitoring.Models
{
    public class FaultRectificationHardwareDowntime : BaseClass
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        /// <summary>
        /// A long key, unlike the int keys of the other fault models; it is stored in column
        /// LaneHDwnID and must be set by the caller because it is assigned.
        /// </summary>
        public virtual long ID { get; set; }
        /// <summary>
        /// Not mapped, so it is never loaded from or saved to the table.
        /// </summary>
        public virtual string TblId { get; set; }
        public virtual int LaneID { get; set; }
        public virtual int MTTFID { get; set; }
        public virtual int TypeID { get; set; }
        public virtual int LaneConfigID { get; set; }
        public virtual int LaneConfigDtlID { get; set; }
        public virtual string Description { get; set; }
        /// <summary>
        /// Both DownTime and UpTime are nullable, so a row can be saved with either time absent and
        /// its column then holds null.
        /// </summary>
        public virtual DateTime?  DownTime { get; set; }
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

    }
    public class RectificationHardwareDownTimeMapping : ClassMap<FaultRectificationHardwareDowntime>
    {
        public RectificationHardwareDownTimeMapping()
        {
            Id(x => x.ID).Column("LaneHDwnID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.LaneID);
            Map(x => x.MTTFID);
            Map(x => x.TypeID);
            Map(x => x.LaneConfigID);
            Map(x => x.LaneConfigDtlID);
            Map(x => x.Description);
            Map(x => x.DownTime);
            Map(x => x.DownReason);
            Map(x => x.UpTime);
            // The column is spelled UPReason rather than after the property, which matters on
            // databases that compare identifiers by case.
            Map(x => x.UpReason).Column("UPReason");
            Map(x => x.MTTSID);
            Map(x => x.Status);
            Map(x => x.EntryProcessStatus);
            Map(x => x.IsCentralUpdate);
           Map(x => x.FaultNumber);
            Map(x => x.LIncidentID);
            Map(x => x.SpareConsumption);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Map(x => x.IsMaintenance);
            Table("LaneHardwareDownTime");
        }
    }
}
