/*
 * Maps FaultHardwareDownTimeHistory to the lanehardwaredowntimehistory table, with the same
 * columns as the LaneHardwareDownTime mapping plus ApproverStatus, ApproverRemark, ApproverDate
 * and SubEquipID.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.FaultMonitoring.Models
{
    public class HardwareDownTimeHistoryMapping : ClassMap<FaultHardwareDownTimeHistory>
    {
        public HardwareDownTimeHistoryMapping()
        {
            // Each history row has its own assigned key, LaneHDwnHistoryID, which must be set
            // before saving.
            Id(x => x.ID).Column("LaneHDwnHistoryID").GeneratedBy.Assigned();
            // Mapped as a plain column named like the downtime table's key, so several history
            // rows can carry the same LaneHDwnID.
            Map(x => x.LaneHDwnID);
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
            // Spelled UPReason, the same column name the downtime mapping uses.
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
            Map(x => x.ApproverStatus);
            Map(x => x.ApproverRemark);
            Map(x => x.SubEquipID);
            Map(x => x.ApproverDate);
            Table("lanehardwaredowntimehistory");
        }
    }
}
