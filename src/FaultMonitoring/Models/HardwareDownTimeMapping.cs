/*
 * Maps FaultHardwareDownTime onto the LaneHardwareDownTime table. That table is also used by
 * DeductionHardwareDownTimeMapping, so both mappings share the same key column, LaneHDwnID. This
 * mapping includes the approver and SubEquipID columns but not the deduction and total columns.
 * Several mapped members, such as AddedBy and ModifyDate, are inherited from BaseClass.
 */
using FluentNHibernate.Mapping;
using RalleLor.TMS.CommonLibrary.FaultMonitoring.Models;

namespace RalleLor.TMS.CommonLibrary.FaultMonitoring.Models
{
    public class HardwareDownTimeMapping : ClassMap<FaultHardwareDownTime>
    {
     

        public HardwareDownTimeMapping()
        {
            // Assigned key: NHibernate never creates LaneHDwnID, so the caller must set ID before
            // saving.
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
            // The column is named UPReason, matching the other mapping of this table.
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
            // ApproverStatus, ApproverRemark, SubEquipID and ApproverDate exist only in this
            // mapping. TblId and IsAuto on the model are never mapped.
            Map(x => x.ApproverStatus);
            Map(x => x.ApproverRemark);
            Map(x => x.SubEquipID);
            Map(x => x.ApproverDate);
            Table("LaneHardwareDownTime");
        }
    }
}
