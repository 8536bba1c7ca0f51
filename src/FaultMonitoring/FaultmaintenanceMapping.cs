/*
 * Holds the persisted fault schedule-maintenance record and a wider read shape for showing it. The
 * faultmaintenance entity is mapped column for column to the faultschedulemaintain table by
 * FaultmaintenanceMapping. It records a maintenance item's life: alert raised, scheduled,
 * approved, activity done, verified, final close and closer. The faultmaintenancedetails class
 * repeats those fields and adds display text: user names, incident category and incident text.
 * This file gives it no mapping. All properties are virtual so NHibernate can build proxies for
 * these classes.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.FaultMonitoring
{
    /// <summary>
    /// Each stage of the workflow is kept as a person id, a nullable date and, for most stages, a
    /// remark. A stage that has not happened can keep a null date.
    /// </summary>
    public class faultmaintenance
    {
        /// <summary>
        /// This is the identifier. The mapping gives it no generator, so FSMID must be set by the
        /// caller before the entity is saved.
        /// </summary>
        public virtual int FSMID { get; set; }

        public virtual int FIncidentID { get; set; }

        public virtual int FSID { get; set; }

        public virtual int AlertGeneratedBy { get; set; }

        public virtual DateTime? AlertGeneratedDate { get; set; }

        public virtual DateTime? ScheduleDate { get; set; }

        /// <summary>
        /// isApproved and IsFinalClose are stored as int flags rather than bool, so any integer
        /// value passes through unchanged.
        /// </summary>
        public virtual int isApproved { get; set; }

        public virtual int ApprovedBy { get; set; }

        public virtual DateTime? ApprovedDate { get; set; }

        public virtual string ApproverRemark { get; set; }

        public virtual int ActivityDoneBy { get; set; }

        public virtual DateTime? ActivityDoneDate { get; set; }

        public virtual string ActivityRemark { get; set; }

        public virtual int ActivityVerifiedBy { get; set; }

        public virtual DateTime? ActivityVerifiedDate { get; set; }

        public virtual string ActivityVerifiedRemark { get; set; }

        public virtual int IsFinalClose { get; set; }

        public virtual DateTime? FinalCloseDate { get; set; }

        public virtual DateTime? AddedDate { get; set; }

        /// <summary>
        /// MTTSID, Status, CloserBy and CloserRemark are mapped like the other fields. CloserBy and
        /// CloserRemark hold the closing step, alongside FinalCloseDate.
        /// </summary>
        public virtual int MTTSID { get; set; }
        public virtual int Status { get; set; }
        public virtual int CloserBy { get; set; }
        public virtual string CloserRemark { get; set; }
    }

    public class FaultmaintenanceMapping : ClassMap<faultmaintenance>
    {
        public FaultmaintenanceMapping()
        {
            // FSMID uses the property name as its column name. Assigned() means saving two new
            // records with the same FSMID conflicts in the session or the database; NHibernate
            // does not pick a new key.
            Id(x => x.FSMID).GeneratedBy.Assigned();
            Map(x => x.FIncidentID);
            Map(x => x.FSID);
            Map(x => x.AlertGeneratedBy);
            // Every nullable date in this mapping is pinned to the "datetime" type, so a null
            // property is written as a database NULL.
            Map(x => x.AlertGeneratedDate).CustomType("datetime");
            Map(x => x.ScheduleDate).CustomType("datetime");
            Map(x => x.isApproved);
            Map(x => x.ApprovedBy);
            Map(x => x.ApprovedDate).CustomType("datetime");
            Map(x => x.ApproverRemark);
            Map(x => x.ActivityDoneBy);
            Map(x => x.ActivityDoneDate).CustomType("datetime");
            Map(x => x.ActivityRemark);
            Map(x => x.ActivityVerifiedBy);
            Map(x => x.ActivityVerifiedDate).CustomType("datetime");
            Map(x => x.ActivityVerifiedRemark);
            Map(x => x.IsFinalClose);
            Map(x => x.FinalCloseDate).CustomType("datetime");
            Map(x => x.AddedDate).CustomType("datetime");

            Map(x => x.MTTSID);
            Map(x => x.Status);
            Map(x => x.CloserBy);
            Map(x => x.CloserRemark);
            // The table name differs from the class name, so it has to be given explicitly.
            Table("faultschedulemaintain");        }
    }

    /// <summary>
    /// Used for display. Each user id (ApprovedBy, ActivityDoneBy, ActivityVerifiedBy, CloserBy)
    /// has a matching Name string, and FIncidentCat and LIncident carry incident text for
    /// FIncidentID.
    /// </summary>
    public class faultmaintenancedetails
    {
        public virtual int isApproved { get; set; }

        public virtual int Status { get; set; }
        public virtual string FIncidentCat { get; set; }
        public virtual string LIncident { get; set; }
        public virtual int FSMID { get; set; }

        public virtual int FIncidentID { get; set; }

        public virtual int FSID { get; set; }

        public virtual int AlertGeneratedBy { get; set; }

        public virtual DateTime? AlertGeneratedDate { get; set; }

        public virtual DateTime? ScheduleDate { get; set; }

        public virtual int ApprovedBy { get; set; }
        public virtual string ApprovedByName { get; set; }

        public virtual DateTime? ApprovedDate { get; set; }

        public virtual string ApproverRemark { get; set; }

        public virtual int ActivityDoneBy { get; set; }
        public virtual string ActivityDoneByName { get; set; }

        public virtual DateTime? ActivityDoneDate { get; set; }

        public virtual string ActivityRemark { get; set; }

        public virtual int ActivityVerifiedBy { get; set; }
        public virtual string ActivityVerifiedByName { get; set; }

        public virtual DateTime? ActivityVerifiedDate { get; set; }

        public virtual string ActivityVerifiedRemark { get; set; }

        public virtual int IsFinalClose { get; set; }

        public virtual DateTime? FinalCloseDate { get; set; }

        public virtual DateTime? AddedDate { get; set; }
        public virtual int MTTSID { get; set; }

        public virtual int CloserBy { get; set; }
        public virtual string CloserRemark { get; set; }
        public virtual string CloserByName { get; set; }
    }
}
