/*
 * Models districts within states for NHibernate. District carries the full set of audit and
 * approval fields and maps to MDistrict with a caller-assigned DistID key. ShowDiscrict is a
 * narrower type with its own mapping that adds StateName and lets NHibernate generate the key.
 */
using System;
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class District
    {
        public virtual int ID { get; set; }
        public virtual int StateID { get; set; }
        /// <summary>
        /// DistrictMapping does not map this, so NHibernate leaves it unset on loaded District
        /// objects.
        /// </summary>
        public virtual string StateName { get; set; }
        public virtual string DistrictName { get; set; }
        public virtual string ShortName { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
    }
    public class ShowDiscrict
    {
        public virtual int ID { get; set; }
        public virtual int StateID { get; set; }
        public virtual string StateName { get; set; }
        public virtual string DistrictName { get; set; }
        public virtual string ShortName { get; set; }
        public virtual int Active { get; set; }
    }
    public class DistrictMapping : ClassMap<District>
    {
        public DistrictMapping()
        {
            // Assigned: the caller must set ID before saving a new District, because NHibernate
            // will not produce one.
            this.Id(x => x.ID).Column("DistID").GeneratedBy.Assigned();
            this.Map(x => x.StateID);
            this.Map(x => x.DistrictName).Column("Description");
            this.Map(x => x.ShortName).Column("ShortDesc");
            this.Map(x => x.Active);
            this.Map(x => x.AddedBy);
            this.Map(x => x.AddedDate).CustomType("datetime");
            this.Map(x => x.IsApproved);
            this.Map(x => x.ApprovedDate).CustomType("datetime");
            this.Map(x => x.ApprovedBy);
            this.Map(x => x.ModifyBy);
            this.Map(x => x.ModifyDate).CustomType("datetime");
            this.Table("MDistrict");
        }
    }
    public class ShowDistrictMapping : ClassMap<ShowDiscrict>
    {
        public ShowDistrictMapping()
        {
            // Increment makes NHibernate pick the next key itself, one above the highest DistID,
            // e.g. 42 when the highest is 41; the IDENTITY SQL type only affects schema
            // generation.
            this.Id(x => x.ID).Column("DistID").CustomSqlType("INT IDENTITY(1,1)").Not.Nullable().GeneratedBy.Increment();
            this.Map(x => x.StateID);
            this.Map(x => x.StateName);
            this.Map(x => x.DistrictName).Column("Description");
            this.Map(x => x.ShortName).Column("ShortDesc");
            this.Map(x => x.Active);
        }
    }
}
