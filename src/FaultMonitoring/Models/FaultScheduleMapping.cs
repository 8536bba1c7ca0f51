/*
 * Binds FaultSchedule to the faultschedule table with Fluent NHibernate: the key in column FSID,
 * the other properties in columns with their own names.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.FaultMonitoring.Models
{
    public class FaultScheduleMapping : ClassMap<FaultSchedule>
    {
        public FaultScheduleMapping()
        {
            // The key comes from faultId and is assigned, so the caller must set it before saving.
            Id(x => x.faultId).Column("FSID").GeneratedBy.Assigned();
            Map(x => x.MTTTID);
            Map(x => x.ScheduleTypeID);
            // ScheduleDateTime, AddedDate, ApprovedDate and ModifyDate are each given the
            // NHibernate type named datetime.
            Map(x => x.ScheduleDateTime).CustomType("datetime");
            Map(x => x.AlertDay);
            Map(x => x.AlertGeneratedStatus);
            Map(x => x.TotalDLPPeriod);
            Map(x => x.FIncidentID);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.isApproved);
            Map(x => x.ApprovedDate).CustomType("datetime");
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate).CustomType("datetime");
            Map(x => x.LIncidentID);
            Map(x => x.Active);
            Table("faultschedule");
        }
    }
}
