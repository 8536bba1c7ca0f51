    /*
     * Maps two views of blacklisted-vehicle rows for NHibernate. BlacklistedVehicleList is bound
     * to the PlazaBlacklistedVehicleList table along with its approval and modification columns.
     * ShowBlacklistedVehicleList carries the same core fields plus PlazaName, ClassName and
     * BlacklistName for display. Both key on the PBVLID column.
     */
    using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
   public class BlacklistedVehicleListMapping : ClassMap<BlacklistedVehicleList>
    {
        public BlacklistedVehicleListMapping()
        {
            // NHibernate identifies these rows by PBVLID, which the caller must set before saving.
            Id(x => x.ID).Column("PBVLID").GeneratedBy.Assigned();
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.CPlazaID);
            Map(x => x.ClassID);
            Map(x => x.BlacKlistId);
            // VehicleDescription and VehicleNumber are the only properties stored under different
            // column names; every other Map call here uses the property name as the column.
            Map(x => x.VehicleDescription).Column("BKLDescription");
            Map(x => x.VehicleNumber).Column("VehicleNo");
            Map(x => x.TagID);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("PlazaBlacklistedVehicleList");
        }
    }

   /// <summary>
   /// This map has no Table call, so its table name comes from Fluent NHibernate's conventions
   /// rather than PlazaBlacklistedVehicleList.
   /// </summary>
   public class ShowBlacklistedVehicleListMapping : ClassMap<ShowBlacklistedVehicleList>
    {
        public ShowBlacklistedVehicleListMapping()
        {
            Id(x => x.ID).Column("PBVLID").GeneratedBy.Assigned();
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.PlazaID);
            Map(x => x.CPlazaID);
            Map(x => x.PlazaName);
            Map(x => x.ClassID);
            Map(x => x.ClassName);
            Map(x => x.BlacKlistId);
            Map(x => x.BlacklistName);
            Map(x => x.VehicleDescription).Column("BKLDescription");
            Map(x => x.VehicleNumber).Column("VehicleNo");
            Map(x => x.TagID);
            Map(x => x.Active);
            Map(x => x.ProjectID);
        }
    }


}
