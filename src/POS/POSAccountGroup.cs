/*
 * An account-group entity and its FluentNHibernate class map onto table POSAccountGroup.
 * Properties are virtual so NHibernate can build lazy-loading proxies. Every property except ID
 * maps to a column of the same name.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.POS
{
    public class POSAccountGroup
    {
        public POSAccountGroup() { }

        public virtual int ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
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

    public class POSAccountGroupMapping : ClassMap<POSAccountGroup>
    {
        public POSAccountGroupMapping()
        {
            // The Assigned generator means NHibernate never creates the key: ID must be set before
            // Save, and the value is written to column PAGroupID.
            Id(x => x.ID).Column("PAGroupID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.Description);
            Map(x => x.ShortDesc);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // Only AddedDate is forced to the "datetime" type; the other date columns use
            // NHibernate's default mapping for DateTime?.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("POSAccountGroup");
        }
    }
}
