/*
 * Defines a trip record for an account at a plaza, holding SatellmentTrip and CurrentRechargeTrip
 * counts, an operation collection number, the user, the SatellmentDateTime and the pass type. The
 * TripsSatellmentMapping class maps it with Fluent NHibernate to POSTripsSatellment.
 */
using System;
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.POS
{
    public class TripsSatellment
    {
            public virtual int ID { get; set; }
            public virtual int ProjectID { get; set; }
            public virtual int PlazaID { get; set; }
            public virtual int TripsID { get; set; }
            public virtual int AccountID { get; set; }
            public virtual int SatellmentTrip { get; set; }
            public virtual int CurrentRechargeTrip { get; set; }
            public virtual int OperationCollectionNumber { get; set; }
            /// <summary>
            /// UserID is a string, unlike Int32 user fields such as AddedBy in the other classes.
            /// </summary>
            public virtual string UserID { get; set; }
            public virtual DateTime? SatellmentDateTime { get; set; }
            public virtual int PassType { get; set; }
    }
    public class TripsSatellmentMapping : ClassMap<TripsSatellment>
    {
        public TripsSatellmentMapping()
        {

            // ID maps to the TripSatellmentID column and is assigned by the caller before saving.
            Id(x => x.ID).Column("TripSatellmentID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.TripsID);
            Map(x => x.AccountID);
            Map(x => x.SatellmentTrip);
            Map(x => x.CurrentRechargeTrip);
            Map(x => x.OperationCollectionNumber);
            Map(x => x.UserID);
            Map(x => x.SatellmentDateTime);
            Map(x => x.PassType);
            Table("POSTripsSatellment");

        }
    }

}
