/*
 * Maps FaultPenaltyConfiguration, a penalty setting scoped by project, plaza and incident
 * category, to the faultpenaltyconfiguration table.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.FaultMonitoring.Models
{
    public class FaultPenaltyConfigurationMapping : ClassMap<FaultPenaltyConfiguration>
    {
        public FaultPenaltyConfigurationMapping()
        {
            // The key column is FPCID and is assigned, so ID must be set before a save.
            Id(x => x.ID).Column("FPCID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.FIncidentID);
            Map(x => x.PenaltyDescription);
            Map(x => x.FromValue);
            Map(x => x.ToValue);
            Map(x => x.NoOfPendingFault);
            Map(x => x.NoOfLane);
            Map(x => x.DeductionPerIncident);
            Map(x => x.PlazaMonthlyPayment);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // Only AddedDate, ApprovedDate and ModifyDate are forced to the datetime type; every
            // other property maps to a column of its own name with default types.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.isApproved);
            Map(x => x.ApprovedDate).CustomType("datetime");
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate).CustomType("datetime");
            Map(x => x.MTTTPenaltyTypeID);
            Map(x => x.PenaltyTypeID);
            Map(x => x.PenaltyPercentage);
            Table("faultpenaltyconfiguration");
        }
    }
}
