/*
 * Display shape of a lane incident: the lane incident fields used in listings plus an IncidentType
 * text, with flags such as Active, IsScreenDisplay and IsFastagRevenue kept as ints.
 */
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class ShowLaneIncidents
    {
        public virtual int ID { get; set; }
        public virtual string IncidentType { get; set; }
        public virtual string Description { get; set; }
        public virtual string ShortDescription { get; set; }
        public virtual int MIAFRTypedID { get; set; }
        public virtual int Active { get; set; }
        public virtual int IsScreenDisplay { get; set; }
        public virtual int IsFastagRevenue { get; set; }
        public virtual int ReconReasonCode { get; set; }
        public virtual int MTTTID { get; set; }
        public virtual int IncidnetTypeID { get; set; }
        public virtual string IncidentColour { get; set; }
    }
}
