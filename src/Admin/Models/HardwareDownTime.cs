/*
 * Models lane hardware and software down-time events. HardwareDownTime is the persisted entity,
 * mapped by HardwareDownTimeMapping onto table LaneHardwareDownTime with audit columns from
 * BaseClass. ShowHardwareDownTime is a serializable shape with no mapping here that pairs the same
 * IDs with text fields such as Type, Lane and Status. FetchDefaultValue wraps a single string.
 */
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    using FluentNHibernate.Mapping;
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class HardwareDownTime : BaseClass
    {
        [DataMember]
        public virtual int ProjectID { get; set; }
        [DataMember]
        public virtual int PlazaID { get; set; }
        [DataMember]
        public virtual long ID { get; set; }
        /// <summary>
        /// TblId has no Map call in HardwareDownTimeMapping, so NHibernate neither loads nor saves
        /// it; it moves only through data contract serialization.
        /// </summary>
        [DataMember]
        public virtual string TblId { get; set; }
        [DataMember]
        public virtual int LaneID { get; set; }
        [DataMember]
        public virtual int MTTFID { get; set; }
        [DataMember]
        public virtual int TypeID { get; set; }
        [DataMember]
        public virtual int LaneConfigID { get; set; }
        [DataMember]
        public virtual int LaneConfigDtlID { get; set; }
        [DataMember]
        public virtual string Description { get; set; }
        /// <summary>
        /// Nullable, as is UpTime, so either can be left unset when a row is saved or read.
        /// </summary>
        [DataMember]
        public virtual DateTime? DownTime { get; set; }
        [DataMember]
        public virtual string DownReason { get; set; }
        [DataMember]
        public virtual DateTime? UpTime { get; set; }
        [DataMember]
        public virtual string UpReason { get; set; }
        [DataMember]
        public virtual int MTTSID { get; set; }
        [DataMember]
        public virtual int Status { get; set; }
        [DataMember]
        public virtual int EntryProcessStatus { get; set; }
        [DataMember]
        public virtual int IsCentralUpdate { get; set; }
        [DataMember]
        public virtual string FaultNumber { get; set; }
        [DataMember]
        public virtual int LIncidentID { get; set; }
        [DataMember]
        public virtual int SpareConsumption { get; set; }
    }

    public class HardwareDownTimeMapping : ClassMap<HardwareDownTime>
    {
        public HardwareDownTimeMapping()
        {
            // ID is a long here, unlike the int keys of the other models in this document, and is
            // stored in LaneHDwnID; Assigned means the caller supplies it before saving.
            Id(x => x.ID).Column("LaneHDwnID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.LaneID);
            Map(x => x.MTTFID);
            Map(x => x.TypeID);
            Map(x => x.LaneConfigID);
            Map(x => x.LaneConfigDtlID);
            Map(x => x.Description);
            Map(x => x.DownTime);
            Map(x => x.DownReason);
            Map(x => x.UpTime);
            // Only this property names its column explicitly; UPReason differs from the property
            // name in letter case.
            Map(x => x.UpReason).Column("UPReason");
            Map(x => x.MTTSID);
            Map(x => x.Status);
            Map(x => x.EntryProcessStatus);
            Map(x => x.IsCentralUpdate);
            Map(x => x.FaultNumber);
            Map(x => x.LIncidentID);
            Map(x => x.SpareConsumption);
            Map(x => x.AddedBy);
            // AddedDate is forced to the datetime SQL type, while ApprovedDate and ModifyDate keep
            // the type NHibernate infers.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("LaneHardwareDownTime");
        }
        

    }

    /// <summary>
    /// Does not derive from BaseClass and declares its own AddedBy; text members such as Status sit
    /// beside numeric counterparts such as StatusID.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ShowHardwareDownTime
    {
        [DataMember]
        public virtual int AutoFaultNumber { get; set; }
        [DataMember]
        public virtual string Type { get; set; }
        [DataMember]
        public virtual string Lane { get; set; }
        [DataMember]
        public virtual string HardwareSoftware { get; set; }
        [DataMember]
        public virtual string Description { get; set; }
        [DataMember]
        public virtual DateTime? DownTime { get; set; }
        [DataMember]
        public virtual string DownReason { get; set; }
        [DataMember]
        public virtual DateTime? UpTime { get; set; }
        [DataMember]
        public virtual string UpReason { get; set; }
        [DataMember]
        public virtual string Status { get; set; }
        /// <summary>
        /// ID is a long, matching HardwareDownTime.ID, so values carried between the two need no
        /// narrowing.
        /// </summary>
        [DataMember]
        public virtual long ID { get; set; }
        [DataMember]
        public virtual int ProjectID { get; set; }
        [DataMember]
        public virtual int PlazaID { get; set; }
        [DataMember]
        public virtual int LaneConfigID { get; set; }
        [DataMember]
        public virtual int LaneConfigDtlID { get; set; }
        [DataMember]
        public virtual int EntryProcessStatus { get; set; }
        [DataMember]
        public virtual int SpareConsumption { get; set; }
        [DataMember]
        public virtual string TblId { get; set; }
        [DataMember]
        public virtual int MTTFID { get; set; }
        [DataMember]
        public virtual int TypeID { get; set; }
        [DataMember]
        public virtual int MTTSID { get; set; }
        [DataMember]
        public virtual int StatusID { get; set; }
        [DataMember]
        public virtual int LIncidentID { get; set; }
        /// <summary>
        /// UPTimeParameter has no counterpart on HardwareDownTime, so it cannot be copied from that
        /// entity's mapped columns.
        /// </summary>
        [DataMember]
        public virtual int UPTimeParameter { get; set; }
        [DataMember]
        public virtual int LaneID { get; set; }
        [DataMember]
        public virtual string FaultNumber { get; set; }
        [DataMember]
        public virtual int AddedBy { get; set; }
    }

    /// <summary>
    /// Wraps one DefaultValue string so a single value can be returned as a data contract.
    /// </summary>
    [Serializable]
    [DataContract]
    public class FetchDefaultValue
    {
        [DataMember]
        public virtual string DefaultValue { get; set; }
    }
}
