/*
 * Maps PlazaSource records to the MPlazaSource table with Fluent NHibernate; the entity and its
 * mapping match PlazaOperationType field for field, except for the key column and the table name.
 */
using FluentNHibernate;
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class PlazaSource
    {
        public virtual int ID { get; set; }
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

    public class PlazaSourceMapping : ClassMap<PlazaSource>
    {
        public PlazaSourceMapping()
        {
            // The key is stored in SourceID with Assigned generation, so code must set ID before
            // saving a new source; an ID left unset goes in as 0.
            Id(x => x.ID).Column("SourceID").GeneratedBy.Assigned();
            Map(x => x.Description);
            Map(x => x.ShortDescription);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // Same explicit datetime type, on AddedDate only.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MPlazaSource");
        }
    }
}
