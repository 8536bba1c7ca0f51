/*
 * Describes the MTollXperTTableType records in two shapes for NHibernate. ShowTollXperTTableType
 * is a display shape with the descriptive columns plus TypeName. TollXperTTableType inherits it
 * and adds the approval and modification audit fields. Each shape has its own Fluent NHibernate
 * map, and both maps use AddedDate as the identifier and store the ID property in the MTTTID
 * column. Only the full map names a table; the display map falls back to the Fluent NHibernate
 * default table name.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class TollXperTTableType : ShowTollXperTTableType
    {
        public virtual int AddedBy
        {
            get; set;
        }

        public virtual int IsApproved
        {
            get; set;
        }

        public virtual DateTime? ApprovedDate
        {
            get; set;
        }

        public virtual int ApprovedBy
        {
            get; set;
        }

        public virtual int ModifyBy
        {
            get; set;
        }

        public virtual DateTime? ModifyDate
        {
            get; set;
        }

    }

    public class ShowTollXperTTableType
    {
        public virtual int ID
        {
            get; set;
        }

        public virtual int TypeID
        {
            get; set;
        }

        public virtual string TypeName
        {
            get; set;
        }

        public virtual string Description
        {
            get; set;
        }

        public virtual string ShortDesc
        {
            get; set;
        }

        public virtual string ImagePath
        {
            get; set;
        }

        public virtual int IsEditable
        {
            get; set;
        }

        public virtual int IsView
        {
            get; set;
        }

        public virtual int Active
        {
            get; set;
        }

        public virtual DateTime? AddedDate
        {
            get; set;
        }

        public virtual int MTTTID
        {
            get; set;
        }
    }

    /// <summary>
    /// AddedDate is the identifier and is assigned, so NHibernate never takes a key from the
    /// database. It must be set before a save, and two records with the same timestamp count as one
    /// entity within a session. TypeName is not mapped here, so the full shape neither reads nor
    /// writes it.
    /// </summary>
    public class TollXperTTableTypeMapping : ClassMap<TollXperTTableType>
    {
        public TollXperTTableTypeMapping()
        {
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ID).Column("MTTTID");
            Map(x => x.TypeID);
            Map(x => x.Description);
            Map(x => x.ShortDesc);
            Map(x => x.ImagePath);
            Map(x => x.IsEditable);
            Map(x => x.IsView);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MTollXperTTableType");
        }
    }

    public class ShowTollXperTTableTypeMapping : ClassMap<ShowTollXperTTableType>
    {
        public ShowTollXperTTableTypeMapping()
        {
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ID).Column("MTTTID");
            Map(x => x.TypeID);
            Map(x => x.TypeName);
            Map(x => x.Description);
            Map(x => x.ShortDesc);
            Map(x => x.ImagePath);
            Map(x => x.IsEditable);
            Map(x => x.IsView);
            Map(x => x.Active);
        }
    }
}
