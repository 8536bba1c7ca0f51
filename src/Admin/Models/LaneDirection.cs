/*
 * Models lane directions for a plaza. ShowLaneDirection holds the display and business fields, and
 * LaneDirection inherits them and adds approval and modification audit fields, declared here
 * rather than taken from BaseClass. Each class has its own ClassMap on the LaneDirectionID key:
 * LaneDirectionMapping writes to MLaneDirection, while ShowLaneDirectionMapping adds PlazaName and
 * sets no table.
 */
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    using FluentNHibernate.Mapping;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// AddedDate comes from the base class, so only the other audit fields are declared here.
    /// </summary>
    [Serializable]
    [DataContract]
    public class LaneDirection : ShowLaneDirection
    {
        [DataMember]
        public virtual int AddedBy { get; set; }
        [DataMember]
        public virtual int IsApproved { get; set; }
        [DataMember]
        public virtual DateTime? ApprovedDate { get; set; }
        [DataMember]
        public virtual int ApprovedBy { get; set; }
        [DataMember]
        public virtual int ModifyBy { get; set; }
        [DataMember]
        public virtual DateTime? ModifyDate { get; set; }
    }

    [Serializable]
    [DataContract]
    public class ShowLaneDirection
    {
        [DataMember]
        public virtual int CPlazaID { get; set; }
        [DataMember]
        public virtual string PlazaName { get; set; }
        [DataMember]
        public virtual int ID { get; set; }
        [DataMember]
        public virtual int PlazaID { get; set; }
        [DataMember]
        public virtual string Description { get; set; }
        [DataMember]
        public virtual string DirectionType { get; set; }
        /// <summary>
        /// LDirection and DirectionType are separate strings with no link enforced between them in
        /// this code.
        /// </summary>
        [DataMember]
        public virtual string LDirection { get; set; }
        [DataMember]
        public virtual int Active { get; set; }
        [DataMember]
        public virtual DateTime? AddedDate { get; set; }
        [DataMember]
        public virtual int ProjectID { get; set; }
    }

    public class LaneDirectionMapping : ClassMap<LaneDirection>
    {
        public LaneDirectionMapping()
        {
            // The identifier is LaneDirectionID, so it must be set before saving. AddedDate is an
            // ordinary column.
            Id(x => x.ID).Column("LaneDirectionID").GeneratedBy.Assigned();
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            // PlazaName is not mapped here, so although LaneDirection inherits it, saving a
            // LaneDirection does not write it to MLaneDirection.
            Map(x => x.CPlazaID);
            Map(x => x.Description);
            Map(x => x.DirectionType);
            Map(x => x.LDirection);
            Map(x => x.Active);
            Map(x => x.AddedBy); 
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy); 
            Map(x => x.ModifyBy); 
            Map(x => x.ModifyDate);
            Table("MLaneDirection");
        }
    }

    public class ShowLaneDirectionMapping : ClassMap<ShowLaneDirection>
    {
        public ShowLaneDirectionMapping()
        {
            // Without a Table call this mapping uses Fluent NHibernate's default table name for
            // ShowLaneDirection, and it is the only mapping here that reads PlazaName.
            Id(x => x.ID).Column("LaneDirectionID").GeneratedBy.Assigned();
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.PlazaID);
            Map(x => x.CPlazaID);
            Map(x => x.PlazaName);
            Map(x => x.Description);
            Map(x => x.DirectionType);
            Map(x => x.LDirection);
            Map(x => x.Active);
            Map(x => x.ProjectID);
        }
    }
}
