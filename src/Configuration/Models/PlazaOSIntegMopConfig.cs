/*
 * Pairs a QISMOPID with an OSIMOPID for one OSIID, with audit fields, and maps that row onto table
 * MOSIntegMOPConfig.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class OSIntegMopConfig
    {
        public virtual int ProjectID { get; set; }
        public virtual int ProjectTypeID { get; set; }
        public virtual int OSIID { get; set; }
        public virtual int QISMOPID { get; set; }
        public virtual int OSIMOPID { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
    }


    public class OSIntegMopConfigMapping : ClassMap<OSIntegMopConfig>
    {
        public OSIntegMopConfigMapping()
        {
            // OSIID alone is the key and is assigned by the caller, so each OSIID names one row,
            // and saving a second pairing with the same OSIID targets that same identity.
            Id(x => x.OSIID).GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.ProjectTypeID);
            Map(x => x.QISMOPID);
            Map(x => x.OSIMOPID);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // AddedDate gets the explicit datetime type; the other dates use the inferred one.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MOSIntegMOPConfig");
        }
    }
}
