/*
 * OSIntegrator is a row of MOSIntegrator, and its map binds that row to the table. The audit and
 * approval properties come from BaseClass and are mapped here next to the integrator's own
 * columns.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class OSIntegrator:BaseClass
    {
        public virtual Int32 ProjectID { set; get; }
        public virtual Int32 ID { set; get; }
        public virtual String Description { set; get; }
        public virtual String Address { set; get; }
        public virtual String SICode { set; get; }
        public virtual Int32 Active { set; get; }
    }

    public class OSIntegratorMapping : ClassMap<OSIntegrator>
    {
        public OSIntegratorMapping()
        {
            // The key property ID is stored in the OSIID column and is Assigned, so the caller
            // must set it before saving.
            Id(x => x.ID).Column("OSIID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.Description);
            Map(x => x.SICode);
            Map(x => x.Address);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // AddedDate is the only date column pinned to the "datetime" type; ApprovedDate and
            // ModifyDate use their default mapping.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MOSIntegrator");
        }
    }
}
