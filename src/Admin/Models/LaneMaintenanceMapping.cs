/*
 * Maps LaneMaintenance to the lanemaintenance table, with LMID as the key and each of the other
 * properties mapped to a column.
 */
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
     public class LaneMaintenanceMapping : ClassMap<LaneMaintenance>
    {
        public LaneMaintenanceMapping()
        {
            // The key is assigned, so callers must fill LMID before saving.
            Id(x => x.LMID).GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.LaneID);
            Map(x => x.Description);
            Map(x => x.DownTime);
            Map(x => x.DownReason);
            Map(x => x.UpTime);
            // The column is named UPReason explicitly. Whether its case matters depends on the
            // database.
            Map(x => x.UpReason).Column("UPReason");
            Map(x => x.MTTSID);
            Map(x => x.Status);
            Map(x => x.AddedBy);
            Map(x => x.Active);
            Map(x => x.AddedDate).CustomType("datetime"); ;
            Map(x => x.IsApprover);
            Map(x => x.ApprovedDate);
            Map(x => x.ApproverRemark);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("lanemaintenance");
        }
    }
}
