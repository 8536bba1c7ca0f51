/*
 * Defines lane configuration types and their detail rows. LaneConfigType and LaneConfigTypem are
 * both persisted entities keyed on a LaneConfigID column, in tables MLaneConfigType and
 * MLaneConfigTypem. LaneConfigTypeDetail rows in MLaneConfigTypeDetails carry a LaneConfigID of
 * their own. The two Show classes are list shapes with no mapping here that add text columns such
 * as ConfigType, Selection or Default next to the numeric flags. The mapped classes take their
 * audit columns from BaseClass and use assigned keys.
 */
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    using FluentNHibernate.Mapping;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Display row for a configuration type: HType is a string here but a char on LaneConfigType,
    /// and Selection, Sla, Critical and Penalty sit beside the int flags IsMSelection, IsSLA,
    /// IsCritical and IsPenalty.
    /// </summary>
    [Serializable]
    [DataContract]

    public class ShowLaneConfigTypeList
    {

        [DataMember]
        public virtual int ID { get; set; }
        [DataMember]
        public virtual int MTTHTID { get; set; }
        [DataMember]
        public virtual int HTypeID { get; set; }
        [DataMember]
        public virtual string Description { get; set; }
        /// <summary>
        /// ConfigType has no property on LaneConfigType, so it cannot come from that entity's
        /// mapping.
        /// </summary>
        [DataMember]
        public virtual string ConfigType { get; set; }
        [DataMember]
        public virtual int IsUPReq { get; set; }
        [DataMember]
        public virtual int IsMSelection { get; set; }
        [DataMember]
        public virtual int IsSLA { get; set; }
        [DataMember]
        public virtual int IsLaneConfig { get; set; }
        [DataMember]
        public virtual string HType { get; set; }
        [DataMember]
        public virtual int IsCritical { get; set; }
        [DataMember]
        public virtual int IsPenalty { get; set; }
        /// <summary>
        /// PermissibleDownTime is a plain int with no unit fixed by this code.
        /// </summary>
        [DataMember]
        public virtual int PermissibleDownTime { get; set; }
        [DataMember]
        public virtual int DefaultStatus { get; set; }
        /// <summary>
        /// Password has no counterpart on LaneConfigType or its mapping.
        /// </summary>
        [DataMember]
        public virtual string Password { get; set; }
        [DataMember]
        public virtual string Selection { get; set; }
        [DataMember]
        public virtual string Sla { get; set; }
        [DataMember]
        public virtual string Critical { get; set; }
        [DataMember]
        public virtual string Penalty { get; set; }
        /// <summary>
        /// Active is an int flag on every class in this file rather than a bool.
        /// </summary>
        [DataMember]
        public virtual int Active { get; set; }
    }

    /// <summary>
    /// Persisted configuration type; flags such as IsUPReq and IsSLA are held as int rather than
    /// bool and mapped as plain columns.
    /// </summary>
    [Serializable]
    [DataContract]

    public class LaneConfigType : BaseClass
    {    
        [DataMember]
        public virtual int ID { get; set; }
        [DataMember]
        public virtual int MTTHTID { get; set; }
        [DataMember]
        public virtual int HTypeID { get; set; }
        [DataMember]
        public virtual string Description { get; set; }
        [DataMember]
        public virtual int IsUPReq { get; set; }
        [DataMember]
        public virtual int IsMSelection { get; set; }
        [DataMember]
        public virtual int IsSLA { get; set; }
        [DataMember]
        public virtual int IsLaneConfig { get; set; }
        /// <summary>
        /// A char, so HType holds exactly one character, unlike the string HType on
        /// ShowLaneConfigTypeList.
        /// </summary>
        [DataMember]
        public virtual char HType { get; set; }
        [DataMember]
        public virtual int IsCritical { get; set; }
        [DataMember]
        public virtual int IsPenalty { get; set; }
        [DataMember]
        public virtual int PermissibleDownTime { get; set; }
        [DataMember]
        public virtual int DefaultStatus { get; set; }
        [DataMember]
        public virtual int Active { get; set; }
    }

    public class LaneConfigTypeMapping : ClassMap<LaneConfigType>
    {
        public LaneConfigTypeMapping()
        {
            // Assigned key in column LaneConfigID; the caller sets ID before saving.
            Id(x => x.ID).Column("LaneConfigID").GeneratedBy.Assigned();
            Map(x => x.MTTHTID);
            Map(x => x.HTypeID);
            // Properties without a Column call use the column name Fluent NHibernate derives by
            // default from the property name.
            Map(x => x.Description);
            Map(x => x.IsUPReq);
            Map(x => x.IsMSelection);
            Map(x => x.IsSLA);
            Map(x => x.IsLaneConfig);
            Map(x => x.HType);
            Map(x => x.IsCritical);
            Map(x => x.IsPenalty);
            Map(x => x.PermissibleDownTime);
            Map(x => x.DefaultStatus);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MLaneConfigType");
        }
    }

    /// <summary>
    /// Display row for a detail entry, adding Type, Hardware, Default and Default1 text fields that
    /// LaneConfigTypeDetail does not have.
    /// </summary>
    [Serializable]
    [DataContract]
    
    public class ShowLaneConfigTypeDetailList
    {
        [DataMember]
        public virtual int ID { get; set; }
        [DataMember]
        public virtual int LaneConfigID { get; set; }
        [DataMember]
        public virtual string Type { get; set; }
        [DataMember]
        public virtual string Hardware { get; set; }
        [DataMember]
        public virtual string Description { get; set; }
        [DataMember]
        public virtual string ConfigType { get; set; }
        [DataMember]
        public virtual string DefaultValue { get; set; }
        [DataMember]
        public virtual string DefaultValue1 { get; set; }
        [DataMember]
        public virtual string Default { get; set; }
        [DataMember]
        public virtual string Default1 { get; set; }
        [DataMember]
        public virtual int IsDefault1Enable { get; set; }
        [DataMember]
        public virtual int IsDefault2Enable { get; set; }
        [DataMember]
        public virtual string Default1PlaceHolder { get; set; }
        [DataMember]
        public virtual string Default2PlaceHolder { get; set; }
        [DataMember]
        public virtual int Active { get; set; }
    }

    /// <summary>
    /// One detail row of a configuration type; its LaneConfigID property shares its column name
    /// with the key column of LaneConfigType and LaneConfigTypem.
    /// </summary>
    [Serializable]
    [DataContract]

    public class LaneConfigTypeDetail : BaseClass
    {
        [DataMember]
        public virtual int ID { get; set; }
        [DataMember]
        public virtual int LaneConfigID { get; set; }
        [DataMember]
        public virtual string ConfigType { get; set; }
        [DataMember]
        public virtual string Description {get;set;}
        [DataMember]
        public virtual string DefaultValue { get; set; }
        [DataMember]
        public virtual string DefaultValue1 { get; set; }
        [DataMember]
        public virtual int IsDefault1Enable { get; set; }
        [DataMember]
        public virtual int IsDefault2Enable { get; set; }
        [DataMember]
        public virtual string Default1PlaceHolder { get; set; }
        [DataMember]
        public virtual string Default2PlaceHolder { get; set; }
        [DataMember]
        public virtual int Active { get; set; }
    }

    public class LaneConfigTypeDetailMapping : ClassMap<LaneConfigTypeDetail>
    {
        public LaneConfigTypeDetailMapping()
        {
            // Keyed by LaneConfigDtlID, the same column name that HardwareDownTime maps for its
            // LaneConfigDtlID.
            Id(x => x.ID).Column("LaneConfigDtlID").GeneratedBy.Assigned();
            Map(x => x.LaneConfigID);
            Map(x => x.ConfigType);
            Map(x => x.Description);
            // These Column calls repeat the property names, so they give the same result as the
            // default naming.
            Map(x => x.DefaultValue).Column("DefaultValue");
            Map(x => x.DefaultValue1).Column("DefaultValue1");
            Map(x => x.IsDefault1Enable);
            Map(x => x.IsDefault2Enable);
            Map(x => x.Default1PlaceHolder);
            Map(x => x.Default2PlaceHolder);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            // Unlike the other mappings in this document, ModifyDate here is also forced to the
            // datetime SQL type.
            Map(x => x.ModifyDate).CustomType("datetime");
            Table("MLaneConfigTypeDetails");
        }
    }

    /// <summary>
    /// A second configuration-type entity that drops MTTHTID, IsMSelection, IsSLA and IsLaneConfig
    /// and adds IsROL, stored in its own table MLaneConfigTypem.
    /// </summary>
    [Serializable]
    [DataContract]

    public class LaneConfigTypem : BaseClass
    {
        [DataMember]
        public virtual int ID { get; set; }
        [DataMember]
        public virtual int HTypeID { get; set; }
        [DataMember]
        public virtual string Description { get; set; }
        [DataMember]
        public virtual int IsUPReq { get; set; }
        [DataMember]
        public virtual char HType { get; set; }
        [DataMember]
        public virtual int IsCritical { get; set; }
        [DataMember]
        public virtual int IsPenalty { get; set; }
        [DataMember]
        public virtual int PermissibleDownTime { get; set; }
        [DataMember]
        public virtual int DefaultStatus { get; set; }
        [DataMember]
        public virtual int Active { get; set; }
        [DataMember]
        public virtual int IsROL { get; set; }
    }

    public class LaneConfigTypemMapping : ClassMap<LaneConfigTypem>
    {
        public LaneConfigTypemMapping()
        {
            // Uses the same key column name, LaneConfigID, as LaneConfigTypeMapping but a
            // different table, so keys of the two entities are stored separately.
            Id(x => x.ID).Column("LaneConfigID").GeneratedBy.Assigned();
            Map(x => x.HTypeID);
            Map(x => x.Description);
            Map(x => x.IsUPReq);
            // HType is a char here as on LaneConfigType, so NHibernate stores it as a single
            // character.
            Map(x => x.HType);
            Map(x => x.IsCritical);
            Map(x => x.IsPenalty);
            Map(x => x.PermissibleDownTime);
            Map(x => x.DefaultStatus);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Map(x => x.IsROL);
            Table("MLaneConfigTypem");
        }
    }
}
