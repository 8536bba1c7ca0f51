/*
 * Describes one lane login mode from MLaneLoginMode and its Fluent NHibernate mapping, in which
 * two properties read columns with different names.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class LaneLogin
    {
        public virtual int ID { get; set; }
        public virtual int LaneOptTypeID { get; set; }
        public virtual string LaneOperationType { get; set; }
        public virtual string Description { get; set; }
        public virtual string ShortDescription { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }

    }

    public class LaneLoginMapping : ClassMap<LaneLogin>
    {
        public LaneLoginMapping()
        {
            // AddedDate is the identity, so it must be assigned before saving and must differ
            // between rows loaded or saved in the same session; ID is not the key here.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            // ID reads LaneOptModeID and LaneOperationType reads LaneOptTypeDesc; each other
            // property uses a column of its own name.
            Map(x => x.ID).Column("LaneOptModeID");
            Map(x => x.LaneOptTypeID);
            Map(x => x.LaneOperationType).Column("LaneOptTypeDesc");
            Map(x => x.Description);
            Map(x => x.ShortDescription);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            // Table may come after the Map calls, because the mapping is collected as a whole
            // before use, so the call order does not matter.
            Table("MLaneLoginMode");
        }
    }
}
