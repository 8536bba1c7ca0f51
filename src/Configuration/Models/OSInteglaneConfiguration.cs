/*
 * Describes lane settings for integration, keyed by OSIID. OSIntegLaneConfig is mapped onto table
 * mosintegmopconfig, and ShowOSIntegLaneConfig declares the same seventeen properties with the
 * same types. PlazaID is a string and OSILaneDirection a long, unlike the int IDs around them, so
 * callers must convert when comparing with int plaza IDs elsewhere.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    /// <summary>
    /// Keep its properties in step with OSIntegLaneConfig, since the two share names and types one
    /// for one.
    /// </summary>
    public class ShowOSIntegLaneConfig
    {
        public virtual int ProjectID { get; set; }
        public virtual int ProjectTypeID { get; set; }
        public virtual string PlazaID { get; set; }
        public virtual int OSIID { get; set; }
        public virtual int QISLaneID { get; set; }
        public virtual int LaneDirectionID { get; set; }
        public virtual int OSILaneID { get; set; }
        public virtual long OSILaneDirection { get; set; }
        public virtual int status { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int isApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }

    }

    public class OSIntegLaneConfig
    {
        public virtual int ProjectID { get; set; }
        public virtual int ProjectTypeID { get; set; }
        public virtual string PlazaID { get; set; }
        public virtual int OSIID { get; set; }
        public virtual int QISLaneID { get; set; }
        public virtual int LaneDirectionID { get; set; }
        public virtual int OSILaneID { get; set; }
        public virtual long OSILaneDirection { get; set; }
        public virtual int status { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int isApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }

    }


    public class OSIntegLaneConfigMapping : ClassMap<OSIntegLaneConfig>
    {
        public OSIntegLaneConfigMapping()
        {
            // This name differs only in letter case from MOSIntegMOPConfig used by
            // OSIntegMopConfigMapping; whether both point to one table depends on the database's
            // case rules.
            Table("mosintegmopconfig");
            // OSIID is the assigned key and must be set before saving.
            Id(x => x.OSIID).GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.ProjectTypeID);
            Map(x => x.PlazaID);
            // Only AddedDate gets the explicit datetime type; ApprovedDate and ModifyDate use the
            // inferred type.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.QISLaneID);
            Map(x => x.LaneDirectionID);
            Map(x => x.OSILaneID);
            Map(x => x.OSILaneDirection);
            // Map with no column argument uses the property name, so the lower-case status and
            // isApproved map to columns spelled exactly that way.
            Map(x => x.status);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.isApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
        }
    }
}
