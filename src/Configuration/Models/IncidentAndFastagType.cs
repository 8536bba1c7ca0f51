/*
 * Describes one row of the MLaneIncidentAndFastagRejType table and tells Fluent NHibernate how to
 * load and save it. The entity class holds the values. The ClassMap in the same file binds each
 * property to a column of the same name, except the key. Flags such as Active and IsApproved are
 * plain ints, and the audit dates are nullable.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class IncidentAndFastagType
    {
        public virtual int ID { get; set; }
        public virtual string Description { get; set; }
        public virtual string ShortDescription { get; set; }
        public virtual int IsFastagRevenue { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
    }

    public class IncidentAndFastagTypeMapping : ClassMap<IncidentAndFastagType>
    {
        public IncidentAndFastagTypeMapping()
        {
            // The key column is MIAFRTypedID and is assigned, so callers set ID themselves before
            // saving; NHibernate does not generate it.
            Id(x => x.ID).Column("MIAFRTypedID").GeneratedBy.Assigned();
            Map(x => x.Description);
            Map(x => x.ShortDescription);
            Map(x => x.IsFastagRevenue);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // Only AddedDate carries the explicit datetime type; ApprovedDate and ModifyDate use
            // NHibernate's default handling for nullable DateTime.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);

            Table("MLaneIncidentAndFastagRejType");
        }
    }
}
