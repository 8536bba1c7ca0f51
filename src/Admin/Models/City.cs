    /*
     * Maps cities for NHibernate in three shapes, each with its own ClassMap. City extends
     * ShowCity with audit and approval fields and is stored in MCity. ShowCity adds state and
     * district names for display. ShowAutoComplete maps only an ID and a Description. Across these
     * maps, CityName, ShortName and DistrictName are stored in the Description, ShortDesc and
     * DistName columns.
     */
    using FluentNHibernate.Mapping;
using System;


namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    /// <summary>
    /// City adds only the audit and approval fields; every location property is inherited from
    /// ShowCity.
    /// </summary>
    public class City : ShowCity
    {
        public virtual int AddedBy { get; set; }
        public virtual System.Nullable<DateTime> AddedDate { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual System.Nullable<DateTime> ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual System.Nullable<DateTime> ModifyDate { get; set; }
    }

    public class ShowCity
    {
        public virtual int ID { get; set; }
        public virtual int StateID { get; set; }
        public virtual int DistID { get; set; }
        public virtual string StateName { get; set; }
        public virtual string DistrictName { get; set; }
        public virtual string CityName { get; set; }
        public virtual string ShortName { get; set; }
        public virtual string ZIPCode { get; set; }
        public virtual int Active { get; set; }
        public virtual string Country { get; set; }

    }

    public class ShowAutoComplete
    {
        public virtual int ID { get; set; }
        public virtual string Description { get; set; }
        public virtual string DistName{ get; set; }
        public virtual string StateName { get; set; }
        public virtual string CountryName { get; set; }
        public virtual int StateID { get; set; }
        public virtual string ZIPCode { get; set; }
    }

    public class CityMapping : ClassMap<City>
    {
        public CityMapping()
        {
            Id(x => x.ID).Column("CityID").GeneratedBy.Assigned();
            Map(x => x.StateID);
            Map(x => x.DistID);
            // StateName, DistrictName and Country, inherited from ShowCity, have no Map here, so a
            // City loaded through this map leaves them null.
            Map(x => x.CityName).Column("Description");
            Map(x => x.ShortName).Column("ShortDesc");
            Map(x => x.ZIPCode);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // AddedDate carries no CustomType here, so NHibernate picks its type from the nullable
            // DateTime property.
            Map(x => x.AddedDate);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);   
            Table("MCity");
        }
    }


    /// <summary>
    /// Unlike CityMapping, this map reads StateName and DistrictName; it still leaves Country
    /// unmapped.
    /// </summary>
    public class ShowCityMapping : ClassMap<ShowCity>
    {
        public ShowCityMapping()
        {
            Id(x => x.ID).Column("CityID").GeneratedBy.Assigned();
            Map(x => x.StateID);
            Map(x => x.DistID);
            Map(x => x.StateName);
            Map(x => x.DistrictName).Column("DistName");
            Map(x => x.CityName).Column("Description");
            Map(x => x.ShortName).Column("ShortDesc");
            Map(x => x.ZIPCode);
            Map(x => x.Active);
           
        }
    }

    /// <summary>
    /// Only ID and Description are mapped, so DistName, StateName, CountryName, StateID and ZIPCode
    /// stay unset on loaded objects; there is also no Table call.
    /// </summary>
    public class ShowAutoCompleteMapping : ClassMap<ShowAutoComplete>
    {
        public ShowAutoCompleteMapping()
        {
            // ID is read from the StateID column, not from CityID.
            Id(x => x.ID).Column("StateID").GeneratedBy.Assigned();           
            Map(x => x.Description).Column("Description");


        }
    }

}
