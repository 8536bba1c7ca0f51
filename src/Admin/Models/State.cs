/*
 * MState is a country's state row, and ShowState is a read-side variant of the same MState table
 * that adds CountryName. MStateMapping writes the full set of audit and approval columns with a
 * caller-assigned key. ShowStateMapping maps fewer columns and uses a Native key generator.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class MState : BaseClass
    {
        public virtual Int32 ID { get; set; }
        public virtual Int32 CountryID { get; set; }
        public virtual String StateName { get; set; }
        public virtual String StateCode { get; set; }
        public virtual Int32 GSTCode { get; set; }
        public virtual Int32 Active { get; set; }
    }

    public class ShowState : BaseClass
    {
        public virtual String CountryName { get; set; }
        public virtual Int32 ID { get; set; }
        public virtual Int32 CountryID { get; set; }
        public virtual String StateName { get; set; }
        public virtual String StateCode { get; set; }
        public virtual Int32 GSTCode { get; set; }
        public virtual Int32 Active { get; set; }
    }

    public class MStateMapping : ClassMap<MState>
    {
        public MStateMapping()
        {
            Table("MState");
            Id(x => x.ID).Column("StateID").GeneratedBy.Assigned();
            Map(x => x.CountryID);
            // StateName is stored in the Description column and StateCode in ShortDesc. Any SQL or
            // HQL written by hand must use the column names and property names in their correct
            // places.
            Map(x => x.StateName).Column("Description");
            Map(x => x.StateCode).Column("ShortDesc");
            Map(x => x.GSTCode);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyDate);
            Map(x => x.ModifyBy);
        }
    }

    /// <summary>
    /// This map points at the same MState table but declares CountryName, which MStateMapping does
    /// not map, so the column has to be available wherever this entity is loaded from.
    /// </summary>
    public class ShowStateMapping : ClassMap<ShowState>
    {
        public ShowStateMapping()
        {
            // Native leaves key generation to the database's identity or sequence strategy, while
            // MStateMapping uses Assigned for the same StateID column.
            Id(x => x.ID).Column("StateID").GeneratedBy.Native();
            Map(x => x.CountryID);
            Map(x => x.CountryName);
            Map(x => x.StateName).Column("Description");
            Map(x => x.StateCode).Column("ShortDesc");
            Map(x => x.GSTCode);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Table("MState");
        }
    }
}
