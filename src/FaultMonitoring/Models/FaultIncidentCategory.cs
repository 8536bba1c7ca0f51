/*
 * Describes a fault incident category with its flags, permissible downtime, amount, and approval
 * and audit fields, and maps it to the faultincidentcategory table. Flags such as IsCritical,
 * IsSLA and Active are ints rather than bools, so they hold whatever integer the column holds.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.FaultMonitoring.Models
{
    public class FaultIncidentCategory
    {
        public virtual int ID { get; set; }
        public virtual string Description { get; set; }
        public virtual string ShortDescription { get; set; }
        public virtual int IsFaultCalculation { get; set; }
        public virtual int IsCritical { get; set; }
        public virtual int IsSLA { get; set; }
        public virtual int PermissibleDownTime { get; set; }
        public virtual int IsScheduleActivity { get; set; }
        public virtual decimal Amount { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int isApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
        public virtual int ModuleID { get; set; }
        public virtual int IsAutoCalculate { get; set; }
    }
    public class FaultIncidentCategoryMapping : ClassMap<FaultIncidentCategory>
    {
        public FaultIncidentCategoryMapping()
        {
            // The key is stored in a column named FIncidentID, the same name as the FIncidentID
            // field on the deduction, penalty and schedule models; it is assigned, so ID must be
            // set before saving.
            Id(x => x.ID).Column("FIncidentID").GeneratedBy.Assigned();
            Map(x => x.Description);
            Map(x => x.ShortDescription);
            Map(x => x.IsFaultCalculation);
            Map(x => x.IsCritical);
            Map(x => x.IsSLA);
            Map(x => x.PermissibleDownTime);
            Map(x => x.IsScheduleActivity);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate);
            Map(x => x.isApproved);
            // ApprovedDate and ModifyDate are forced to the datetime type, while AddedDate keeps
            // the default mapping for a nullable DateTime.
            Map(x => x.ApprovedDate).CustomType("datetime");
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate).CustomType("datetime");
            Map(x => x.ModuleID);
            Map(x => x.IsAutoCalculate);
            Map(x => x.Amount);
            Table("faultincidentcategory");
        }
    }
}
