/*
 * Maps the LaneIncidents entity onto the MLaneIncidents table for NHibernate, with each listed
 * property going to a column of the same name by default, except the key.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class LaneIncidentsMapping : ClassMap<LaneIncidents>
    {
        public LaneIncidentsMapping()
        {  
            // The key lives in column LIncidentID and is assigned, so the caller must set ID
            // before saving because NHibernate generates nothing.
            Id(x => x.ID).Column("LIncidentID").GeneratedBy.Assigned();

            Map(x => x.Description);
            Map(x => x.ShortDescription);
            Map(x => x.IsScreenDisplay);
            Map(x => x.MIAFRTypedID);
            Map(x => x.IsFastagRevenue);
            Map(x => x.ReconReasonCode);
            Map(x => x.mLaneConfigID);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // AddedDate alone gets the explicit datetime type, and the other date columns use the
            // type NHibernate infers.
            Map(x => x.AddedDate).CustomType("datetime"); ;
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Map(x => x.MTTTID);
            Map(x => x.IncidnetTypeID);
            Map(x => x.IncidentColour);
            
            Table("MLaneIncidents");
        }
    }
}
