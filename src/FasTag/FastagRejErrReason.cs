/*
 * Maps the FastagRejErrReason table twice through Fluent NHibernate, with both maps using
 * FasTagRREID as the assigned key. FastagErrReason covers the reason code, type ID, description
 * and the full set of approval and audit columns. ShowReason reads the same rows without the audit
 * columns but adds IncidentAndFastagRejType, which FastagErrReason does not map.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    #region Fastag_FastagErrReason
    public class FastagErrReason
    {
        public virtual int ID { get; set; }
        public virtual string ReasonCode { get; set; }
        public virtual int MIAFRTypedID { get; set; }
        public virtual string Description { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }       
        public virtual DateTime? ModifyDate { get; set; }      
    }
    public class FastagErrReasonMapping : ClassMap<FastagErrReason>
    {
        public FastagErrReasonMapping()
        {
            // Assigned key, so the caller must set ID before saving, and rows reached through
            // either class share these key values.
            Id(x => x.ID).Column("FasTagRREID").GeneratedBy.Assigned();
            Map(x => x.ReasonCode);
            Map(x => x.MIAFRTypedID);
            Map(x => x.Description);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // Only AddedDate uses the NHibernate type named datetime; the other dates use the
            // default mapping.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("FastagRejErrReason");
        }
    }
    /// <summary>
    /// A narrower class over the same table, with the six columns its map lists.
    /// </summary>
    public class ShowReason
    {
        public virtual int ID { get; set; }
        public virtual string ReasonCode { get; set; }
        public virtual int MIAFRTypedID { get; set; }
        public virtual string IncidentAndFastagRejType { get; set; }
        public virtual string Description { get; set; }
        public virtual int Active { get; set; }

    }

    public class ShowReasonMapping : ClassMap<ShowReason>
    {
        public ShowReasonMapping()
        {
            Id(x => x.ID).Column("FasTagRREID").GeneratedBy.Assigned();
            Map(x => x.ReasonCode);
            Map(x => x.MIAFRTypedID);
            // IncidentAndFastagRejType is mapped only in this class, so it cannot be read or
            // written through FastagErrReason.
            Map(x => x.IncidentAndFastagRejType);
            Map(x => x.Description);
            Map(x => x.Active);
            Table("FastagRejErrReason");
        }
    }

    #endregion
}
