    using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
   /// <summary>
   /// Maps PlazaBlacklistedVehicleList. The audit and approval columns come after the vehicle
   /// fields; column order here does not affect the SQL.
   /// </summary>
   public class BlacklistedVehicleListMapping : ClassMap<BlacklistedVehicleList>
    {
        public BlacklistedVehicleListMapping()
        {
            // NHibernate identifies these rows by AddedDate, not by PBVLID. The caller must set it
            // before saving, and two rows with the same timestamp load as one object.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            // PBVLID is an ordinary column here, so NHibernate neither generates it nor checks it
            // for uniqueness.
            Map(x => x.ID).Column("PBVLID");
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.CPlazaID);
            Map(x => x.ClassID);
            Map(x => x.BlacKlistId);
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
   /// With no Table() call, this reads a table or view named ShowBlacklistedVehicleList. That
   /// source must supply PlazaName, ClassName and BlacklistName.
   /// </summary>
   public class ShowBlacklistedVehicleListMapping : ClassMap<ShowBlacklistedVehicleList>
    {
        public ShowBlacklistedVehicleListMapping()
        {
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ID).Column("PBVLID");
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
