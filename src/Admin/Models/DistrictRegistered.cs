/*
 * Maps vehicle registrations tied to plazas, with FromDate/ToDate and an IsDistrictReg flag, onto
 * the MDistrictVehicleList table. DistrictRegistered adds ClassID and audit fields to
 * ShowDistrictRegistered and is the type mapped to that table. ShowDistrictRegistered has its own
 * mapping, which carries display columns such as CSID, PlazaName and ClassName instead of ClassID.
 * Both mappings key on the caller-assigned AddedDate, and the registration number is held in ID,
 * mapped to DistrictRegID.
 */
using System;
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class DistrictRegistered : ShowDistrictRegistered
    {
        public virtual int ClassID { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
    }
    public class ShowDistrictRegistered
    {
        public virtual int PlazaID { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual string PlazaName { get; set; }
        public virtual int CSID { get; set; }
        public virtual int ID { get; set; }
        public virtual string ClassName { get; set; }
        public virtual string VehicleDescription { get; set; }
        public virtual string VehicleNumber { get; set; }
        /// <summary>
        /// FromDate and ToDate are nullable and mapped straight through; no ordering between them
        /// is enforced in this code.
        /// </summary>
        public virtual DateTime? FromDate { get; set; }
        public virtual DateTime? ToDate { get; set; }
        public virtual int Active { get; set; }
        public virtual int IsDistrictReg { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ProjectID { get; set; }
    }
    public class DistrictRegisteredMapping : ClassMap<DistrictRegistered>
    {
        public DistrictRegisteredMapping()
        {
            this.Table("MDistrictVehicleList");
            // The key is AddedDate, assigned by the caller, so it must be set before saving;
            // DistrictRegID is stored as a plain column.
            this.Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            this.Map(x => x.ID).Column("DistrictRegID");
            this.Map(x => x.ProjectID);
            this.Map(x => x.PlazaID);
            this.Map(x => x.CPlazaID);
            // VehicleDescription and VehicleNumber are stored under the shorter column names
            // Description and VehicleNo, in both mappings.
            this.Map(x => x.VehicleDescription).Column("Description");
            this.Map(x => x.ClassID);
            this.Map(x => x.VehicleNumber).Column("VehicleNo");
            this.Map(x => x.FromDate);
            this.Map(x => x.ToDate);
            this.Map(x => x.Active);
            this.Map(x => x.IsDistrictReg);
            this.Map(x => x.AddedBy);
            this.Map(x => x.IsApproved);
            this.Map(x => x.ApprovedDate);
            this.Map(x => x.ApprovedBy);
            this.Map(x => x.ModifyBy);
            this.Map(x => x.ModifyDate);
        }
        /// <summary>
        /// Declared inside DistrictRegisteredMapping, so its full name includes the outer class; it
        /// maps ShowDistrictRegistered with no Table call, leaving the table name to
        /// FluentNHibernate's default.
        /// </summary>
        public class ShowDistrictRegisteredMapping : ClassMap<ShowDistrictRegistered>
        {
            public ShowDistrictRegisteredMapping()
            {
                this.Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
                this.Map(x => x.ID).Column("DistrictRegID");
                this.Map(x => x.CSID);
                this.Map(x => x.PlazaID);
                this.Map(x => x.CPlazaID);
                this.Map(x => x.PlazaName);
                this.Map(x => x.VehicleDescription).Column("Description");
                this.Map(x => x.VehicleNumber).Column("VehicleNo");
                this.Map(x => x.FromDate);
                this.Map(x => x.ToDate);
                this.Map(x => x.Active);
                this.Map(x => x.IsDistrictReg);
                this.Map(x => x.ClassName);
                this.Map(x => x.ProjectID);
            }
        }
    }
}
