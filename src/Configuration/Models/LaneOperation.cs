/*
 * Describes one lane operation mode stored in MLaneOperationMode, with a Fluent NHibernate map
 * binding each property to a column.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class LaneOperation
    {
        public virtual int ID { get; set; }
        public virtual string Description { get; set; }
        public virtual string ShortDesc { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
    }

    public class LaneOperationMapping : ClassMap<LaneOperation>
    {
        public LaneOperationMapping()
        {
            // The key is ID, read from LaneOPMID and assigned by the caller, so it must be set
            // before the first save.
            Id(x => x.ID).Column("LaneOPMID").GeneratedBy.Assigned();
            Map(x => x.Description);
            Map(x => x.ShortDesc);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // Only AddedDate is forced to the datetime type; ApprovedDate and ModifyDate use
            // NHibernate's default mapping for nullable DateTime.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MLaneOperationMode");
        }
    }
}
