using System;
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    /// <summary>
    /// Read model for states over MState, with country fields pulled in from MCountry.
    /// </summary>
    public class StateDisplayMapping: ClassMap<ShowState>
    {
        public StateDisplayMapping()
        {
            Table("MState");
            Id(x => x.ID).Column("StateID");
            Map(x => x.CountryID).Column("CountryID");
            Map(x => x.StateName).Column("Description");
            Map(x => x.StateCode);
            Map(x => x.Active);

            //---for audit trail----
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);

            // The joined MCountry row is matched on CountryID.
            Join("MCountry", m =>
            {
                // Fetch.Join loads the country columns in the same select as the state.
                m.Fetch.Join();
                m.KeyColumn("CountryID");
                m.Map(t => t.CountryName).Column("Description").Nullable();
            });
        }
    }
}
