using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    /// <summary>
    /// To show all the parameters to be entered while creating new fare
    /// </summary>
    public class ShowNewFareDetail
    {
        /// <summary>
        /// ShowNewFareDetail has no mapping in this file. FareID matches the column name
        /// NewFareDetailMapping uses for NewFareDetail.ID.
        /// </summary>
        public virtual int FareID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int ClassID { get; set; }
        public virtual int SUBClassID { get; set; }
        public virtual int PaymentMeansID { get; set; }
        public virtual int DPlazaID { get; set; }
        public virtual int TripID { get; set; }
        public virtual decimal Amount { get; set; }
        public virtual decimal BaseFare { get; set; }
        public virtual int FConfigID { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        /// <summary>
        /// IsExempted, Description and Active have no counterpart in NewFareDetail.
        /// </summary>
        public virtual int IsExempted { get; set; }
        public virtual string  Description { get; set; }
        public virtual int Active { get; set; }
    }

    /// <summary>
    /// Class to save new fare
    /// </summary>
    public class NewFareDetail
    {
        /// <summary>
        /// Primary Key | Auto Generated
        /// </summary>
        public virtual int ID { get; set; }

        /// <summary>
        /// ProjectID | Foreign key
        /// </summary>
        public virtual int ProjectID { get; set; }

        /// <summary>
        /// Plaza ID | Foreign key
        /// </summary>
        public virtual int PlazaID { get; set; }

        /// <summary>
        /// Toll class of Vehicle
        /// </summary>
        public virtual int ClassID { get; set; }

        /// <summary>
        /// Sub class of vehicle
        /// </summary>
        public virtual int SUBClassID { get; set; }

        /// <summary>
        /// Payment means of toll
        /// </summary>
        public virtual int PaymentMeansID { get; set; }

        /// <summary>
        /// Destination Plaza ID
        /// </summary>
        public virtual int DPlazaID { get; set; }

        /// <summary>
        /// Type of trip, single or return
        /// </summary>
        public virtual int TripID { get; set; }

        /// <summary>
        /// Amount
        /// </summary>
        public virtual decimal Amount { get; set; }

        /// <summary>
        /// Basefare amount
        /// </summary>
        public virtual decimal BaseFare { get; set; }

        /// <summary>
        /// Plaza fare configuration ID
        /// </summary>
        public virtual int FConfigID { get; set; }

        /// <summary>
        /// Plcaza city ID
        /// </summary>
        public virtual int CPlazaID { get; set; }

        /// <summary>
        /// Date on which fare is created
        /// </summary>
        public virtual DateTime? AddedDate { get; set; }
    }
    /// <summary>
    /// Maps NewFareDetail to MPlazaFareDetail. NewFareDetail does not derive from BaseClass, so no
    /// audit columns are mapped.
    /// </summary>
    public class NewFareDetailMapping : ClassMap<NewFareDetail>
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public NewFareDetailMapping()
        {
            Table("MPlazaFareDetail");
            // The key is ID, stored in FareID, and the caller assigns it, so it must be set before
            // saving.
            Id(x => x.ID).Column("FareID").GeneratedBy.Assigned();
            Map(x => x.AddedDate);
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.ClassID);
            Map(x => x.SUBClassID);
            Map(x => x.PaymentMeansID);
            Map(x => x.DPlazaID);
            Map(x => x.TripID);
            // The custom SQL type is used only when a schema is generated from this mapping. It
            // does not change how values are read or written.
            Map(x => x.Amount).CustomSqlType("decimal(p,s)").Nullable();
            Map(x => x.BaseFare).CustomSqlType("decimal(p,s)").Nullable();
            Map(x => x.FConfigID);
            Map(x => x.CPlazaID);
        }
    }


    /// <summary>
    /// Class to save new fare
    /// </summary>
    public class NewFare : BaseClass
    {
        /// <summary>
        /// Primary Key | Auto Generated
        /// </summary>
        public virtual int ID { get; set; }

        /// <summary>
        /// ProjectID | Foreign key
        /// </summary>
        public virtual int ProjectID { get; set; }

        /// <summary>
        /// Plaza ID | Foreign key
        /// </summary>
        public virtual int PlazaID { get; set; }

        /// <summary>
        /// Description of the fare
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        /// Tax applied on the fare
        /// </summary>
        public virtual decimal TaxRate { get; set; }

        /// <summary>
        /// Date on which fare was approved
        /// </summary>
        public virtual DateTime? DOA { get; set; }

        /// <summary>
        /// Approval status of the fare
        /// </summary>
        public virtual int IsFareApproved { get; set; }

        /// <summary>
        /// Date on which status is Approved
        /// </summary>
        public virtual DateTime? FareApprovedDate { get; set; }

        /// <summary>
        /// Approved by
        /// </summary>
        public virtual int  FareApprovedBy { get; set; }

        /// <summary>
        /// Version of fare
        /// </summary>
        public virtual string FareVersion { get; set; }

        /// <summary>
        /// Description of Updation
        /// </summary>
        public virtual string UpdateDescription { get; set; }

        /// <summary>
        /// Status of fare
        /// </summary>
        public virtual int Active { get; set; }

        public virtual int CPlazaID { get; set; }
    }
    /// <summary>
    /// Maps NewFare to MPlazaFare. AddedDate and the other audit properties mapped here come from
    /// BaseClass.
    /// </summary>
    public class NewFareMapping : ClassMap<NewFare>
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public NewFareMapping()
        {
            // The same key rule as NewFareDetail applies: ID is the caller-assigned identifier and
            // must be set before saving, and AddedDate is an ordinary column.
            Id(x => x.ID).Column("FareID").GeneratedBy.Assigned();
            // This is the same column name, FareID, that NewFareDetailMapping uses for
            // NewFareDetail.ID.
            Map(x => x.AddedDate);
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.Description);
            // As with Amount, the custom SQL type matters only for a generated schema.
            Map(x => x.TaxRate).CustomSqlType("decimal(p,s)").Nullable();
            Map(x => x.DOA);
            Map(x => x.IsFareApproved);
            Map(x => x.FareApprovedDate);
            Map(x => x.FareApprovedBy);
            Map(x => x.FareVersion);
            Map(x => x.UpdateDescription);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x=>x.ModifyBy);
            Map(x=>x.ModifyDate);
            Map(x => x.CPlazaID);
            Table("MPlazaFare");
        }
    }
}
