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
            Map(x => x.StateCode).Column("ShortDesc");
            Map(x => x.Active);

            //---for audit trail----
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);

            // The joined MCountry row is matched on the state's CountryID. A join always meets the
            // state's own key, so the subselect pairs each StateID with its country's Description.
            Join("MCountry", m =>
            {
                // Fetch.Join loads the country columns in the same select as the state.
                m.Fetch.Join();
                m.Subselect("SELECT s.StateID, c.Description FROM MState s JOIN MCountry c ON c.CountryID = s.CountryID");
                m.KeyColumn("StateID");
                m.Map(t => t.CountryName).Column("Description").Nullable();
            });
        }
    }
}
