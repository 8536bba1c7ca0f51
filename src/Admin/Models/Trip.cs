/*
 * Maps the MTrips table, which holds a total trip count with the active flag and the audit fields
 * from BaseClass.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class Trip : BaseClass
    {
        public virtual int ID { get; set; }

        public virtual int TotalTrips { get; set; }

        public virtual int Active
        {
            get; set;
        }
    }

    public class TripMapping : ClassMap<Trip>
    {
        public TripMapping()
        {
            // ID is stored in the TripsID column and is assigned by the caller rather than
            // generated, so it must be set before a save.
            Id(x => x.ID).Column("TripsID").GeneratedBy.Assigned();
            Map(x => x.TotalTrips);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MTrips");
        }
    }

}
