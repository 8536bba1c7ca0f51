/*
 * Holds a lane incident definition as a serializable data contract deriving from BaseClass, with
 * flags and codes stored as int and IncidentColour as text.
 */
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    using FluentNHibernate.Mapping;
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]

    public class LaneIncidents : BaseClass
    {
        [DataMember]
        public virtual int ID { get; set; }
        [DataMember]
        public virtual string Description { get; set; }
        [DataMember]
        public virtual string ShortDescription { get; set; }
        /// <summary>
        /// IsScreenDisplay and IsFastagRevenue are int flags rather than bools.
        /// </summary>
        [DataMember]
        public virtual int IsScreenDisplay { get; set; }
        [DataMember]
        public virtual int MIAFRTypedID { get; set; }
        [DataMember]
        public virtual int IsFastagRevenue { get; set; }
        [DataMember]
        public virtual int ReconReasonCode { get; set; }
        [DataMember]
        public virtual int mLaneConfigID { get; set; }
        [DataMember]
        public virtual int Active { get; set; }
        [DataMember]
        public virtual int MTTTID { get; set; }
        [DataMember]
        public virtual int IncidnetTypeID { get; set; }
        /// <summary>
        /// IncidentColour is a free string; this class does not check its format.
        /// </summary>
        [DataMember]
        public virtual string IncidentColour { get; set; }

    }
}
