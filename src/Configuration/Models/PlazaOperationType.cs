/*
 * Maps PlazaOperationType records to the MPlazaOperationType table with Fluent NHibernate, using
 * the same Active, Added, Approved and Modify audit fields as PlazaSource and PlazaMappingClass.
 */
using FluentNHibernate;
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class PlazaOperationType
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

    public class PlazaOperationTypeMapping : ClassMap<PlazaOperationType>
    {
        public PlazaOperationTypeMapping()
        {
            // ID is stored in OperationTypeID and uses Assigned generation, so the caller supplies
            // it and NHibernate generates no value.
            Id(x => x.ID).Column("OperationTypeID").GeneratedBy.Assigned();
            Map(x => x.Description);
            Map(x => x.ShortDescription);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // AddedDate alone is given the datetime custom type; the other dates use the default
            // mapping.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MPlazaOperationType");
        }
    }
}
