/*
 * Maps exempted vehicles, each carrying a class, an exemption, a FromDate/ToDate range and an
 * IsAlways flag, onto MExemptedVehicleList. ExemptedVehicleList adds audit and approval fields to
 * ShowExemptedVehicleList. ShowExemptedVehicleList's own mapping also reads PlazaName, ClassName
 * and Exemption text. Both mappings use AddedDate as a caller-assigned key and keep the
 * registration number in ID under ExemptionRegID.
 */
using System;
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    /// <summary>
    /// The audit fields exist only on this type and its mapping; ShowExemptedVehicleList has no
    /// approval columns.
    /// </summary>
    public class ExemptedVehicleList : ShowExemptedVehicleList
    {
        public virtual int AddedBy { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
    }
    public class ShowExemptedVehicleList
    {
        public virtual int PlazaID { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual string PlazaName { get; set; }
        public virtual int ID { get; set; }
        public virtual int ClassID { get; set; }
        public virtual int ExemptionID { get; set; }
        public virtual string ClassName { get; set; }
        /// <summary>
        /// Exemption and ClassName hold text and are mapped only in ShowExemptedVehicleListMapping,
        /// while the table mapping stores the numeric ExemptionID and ClassID.
        /// </summary>
        public virtual string Exemption { get; set; }
        public virtual string VehicleDescription { get; set; }
        public virtual string VehicleNumber { get; set; }
        public virtual DateTime? FromDate { get; set; }
        public virtual DateTime? ToDate { get; set; }
        public virtual int IsAlways { get; set; }
        public virtual int Active { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ProjectID { get; set; }
    }
    public class ExemptedVehicleListMapping : ClassMap<ExemptedVehicleList>
    {
        public ExemptedVehicleListMapping()
        {
            this.Table("MExemptedVehicleList");
            // Assigned key: AddedDate must be set by the caller before saving, since NHibernate
            // neither generates nor defaults it.
            this.Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            this.Map(x => x.ID).Column("ExemptionRegID");
            this.Map(x => x.ProjectID);
            this.Map(x => x.PlazaID);
            this.Map(x => x.CPlazaID);
            // The property is IsAlways but the column is IsAllWays; both mappings use that column
            // name, so renaming either side breaks reads of this flag.
            this.Map(x => x.IsAlways).Column("IsAllWays");
            this.Map(x => x.VehicleDescription).Column("Description");
            this.Map(x => x.ClassID);
            this.Map(x => x.ExemptionID);
            this.Map(x => x.VehicleNumber).Column("VehicleNo");
            this.Map(x => x.FromDate);
            this.Map(x => x.ToDate);
            this.Map(x => x.Active);
            this.Map(x => x.AddedBy);
            this.Map(x => x.IsApproved);
            this.Map(x => x.ApprovedDate);
            this.Map(x => x.ApprovedBy);
            this.Map(x => x.ModifyBy);
            this.Map(x => x.ModifyDate);
        }
        /// <summary>
        /// Nested in ExemptedVehicleListMapping; with no Table call, its table name comes from
        /// FluentNHibernate's default for ShowExemptedVehicleList.
        /// </summary>
        public class ShowExemptedVehicleListMapping : ClassMap<ShowExemptedVehicleList>
        {
            public ShowExemptedVehicleListMapping()
            {
                this.Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
                this.Map(x => x.ID).Column("ExemptionRegID");
                this.Map(x => x.ClassID);
                this.Map(x => x.ExemptionID);
                this.Map(x => x.PlazaID);
                this.Map(x => x.CPlazaID);
                this.Map(x => x.PlazaName);
                this.Map(x => x.ClassName);
                this.Map(x => x.Exemption);
                this.Map(x => x.VehicleDescription).Column("Description");
                this.Map(x => x.VehicleNumber).Column("VehicleNo");
                this.Map(x => x.FromDate);
                this.Map(x => x.ToDate);
                this.Map(x => x.IsAlways).Column("IsAllWays");
                this.Map(x => x.Active);
                this.Map(x => x.ProjectID);
            }
        }
    }
}
