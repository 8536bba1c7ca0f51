/*
 * Maps PlazaMappingClass records to the MPlazaMappingClass table with Fluent NHibernate, where
 * PlazaMappingClassMapping binds each property of the entity to a column. Properties are virtual
 * so NHibernate can substitute proxies for the entity. Each Map call without a Column call uses
 * the property name itself as the column name.
 */
using FluentNHibernate;
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class PlazaMappingClass
    {
        public virtual int ID { get; set; }
        public virtual int MCID { get; set; }
        public virtual string MCDESC { get; set; }
        public virtual string NPCIClass { get; set; }
        public virtual int QCLASSID { get; set; }
        public virtual string QCLASSDesc { get; set; }
        public virtual int QCLASSSubID { get; set; }
        public virtual string QCLASSSubDesc { get; set; }
        public virtual bool IsFastagMap { get; set; }
        public virtual bool IsEDIMap { get; set; }
        public virtual decimal PCUFactor { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }

    }

    public class PlazaMappingClassMapping : ClassMap<PlazaMappingClass>
    {
        public PlazaMappingClassMapping()
        {
            // The key lives in column MPMCID and uses Assigned generation, so NHibernate never
            // produces it; the caller must set ID before saving, and an ID left unset is written
            // as 0.
            Id(x => x.ID).Column("MPMCID").GeneratedBy.Assigned();
            Map(x => x.MCID);
            Map(x => x.MCDESC);
            Map(x => x.NPCIClass);
            Map(x => x.QCLASSID);
            Map(x => x.QCLASSDesc);
            Map(x => x.QCLASSSubID);
            Map(x => x.QCLASSSubDesc);
            Map(x => x.IsFastagMap);
            Map(x => x.IsEDIMap);
            Map(x => x.PCUFactor);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // Only AddedDate names the datetime type explicitly; ApprovedDate and ModifyDate take
            // NHibernate's default mapping for DateTime?.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MPlazaMappingClass");
        }
    }
}
