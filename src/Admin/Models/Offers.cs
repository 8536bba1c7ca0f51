using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    /// <summary>
    ///  Class to save Fare Offer configurations
    /// </summary>
    public class FareOfferConfigure: BaseClass
    {
        /// <summary>
        /// Primary key | auto generated
        /// </summary>
        public virtual int ID { get; set; }

        /// <summary>
        /// Project ID | Foreign key
        /// </summary>
        public virtual int ProjectID { get; set; }
        /// <summary>
        /// plaza ID | foreign key
        /// </summary>
        public virtual int PlazaID { get; set; }

        /// <summary>
        /// City id | foreign key
        /// </summary>
        public virtual int CPlazaID { get; set; }

        /// <summary>
        /// Plaza name
        /// </summary>
        public virtual string PlazaName { get; set; }

        /// <summary>
        /// Offer Scheme Name
        /// </summary>
        public virtual string SchemeName { get; set; }

        /// <summary>
        /// Mode Of Payment
        /// </summary>
        public virtual int MTTIDFD { get; set; }

        /// <summary>
        /// DiscountType ID
        /// </summary>
        public virtual int DiscountTypeID { get; set; }

        /// <summary>
        /// Discount given
        /// </summary>
        public virtual int Discount { get; set; }

        /// <summary>
        /// From date of offer
        /// </summary>
        public virtual DateTime ? FromDate { get; set; }

        /// <summary>
        /// To date of offer
        /// </summary>
        public virtual DateTime? ToDate { get; set; }

        /// <summary>
        /// From time of offers
        /// </summary>
        public virtual DateTime ? FromHours { get; set; }

        /// <summary>
        /// To time of offers
        /// </summary>
        public virtual DateTime ? ToHours { get; set; }

        /// <summary>
        /// To check status
        /// </summary>
        public virtual int Active { get; set; }
    }

    /// <summary>
    /// Mapping the table name to create class
    /// </summary>
    public class FareOfferConfigureMapping : ClassMap<FareOfferConfigure>
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public FareOfferConfigureMapping()
        {
            // The key is ID, stored in MPFCHID and assigned by the caller. It must be set before
            // saving. FareOfferDetail has a property named MPFCHID.
            Id(x => x.ID).Column("MPFCHID").GeneratedBy.Assigned();
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            // PlazaName has no Map call, so it is never loaded or saved through this mapping and
            // stays null after a load.
            Map(x => x.SchemeName);
            Map(x => x.MTTIDFD);
            Map(x => x.DiscountTypeID);
            Map(x => x.Discount);
            Map(x => x.FromDate);
            Map(x => x.ToDate);
            Map(x => x.FromHours);
            Map(x => x.ToHours);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Map(x => x.CPlazaID);
            // Offer headers go to MPlazaFareConfigH. Their detail rows go to MPlazaFareConfigd
            // through FareOfferDetailMapping.
            Table("MPlazaFareConfigH");
        }
    }

    /// <summary>
    /// Class to show mode of payment
    /// </summary>
    public class ModeOfPayment
    {
        /// <summary>
        /// PaymentMeansID
        /// </summary>
        public virtual int PaymentMeansID { get; set; }
    }

    /// <summary>
    /// Child class where the detail of the offers are stored
    /// </summary>
    public class ShowFareOfferDetailPopup
    {
        /// <summary>
        /// Primary key | Auto Generated
        /// </summary>
        public virtual int ID { get; set; }

        /// <summary>
        /// Project ID
        /// </summary>
        public virtual int ProjectID { get; set; }

        /// <summary>
        /// Plaza ID | Foreign key
        /// </summary>
        public virtual int PlazaID { get; set; }

        /// <summary>
        /// Fare Offer ID
        /// </summary>
        public virtual int MPFCHID { get; set; }

        /// <summary>
        /// Toll Class
        /// </summary>
        public virtual int ClassID { get; set; }

        /// <summary>
        /// Payment mean of toll
        /// </summary>
        public virtual int PaymentMeansID { get; set; }

        /// <summary>
        /// To check status
        /// </summary>
        public virtual int Active { get; set; }

        /// <summary>
        /// Tpe of Journey
        /// </summary>
        public virtual string JourneyType { get; set; }

        /// <summary>
        /// Class name
        /// </summary>
        public virtual string Class { get; set; }

        /// <summary>
        /// Plaza fare newly created ID
        /// </summary>
        public virtual int MPFCDID { get; set; }

        /// <summary>
        /// Date on which record is created
        /// </summary>
        public virtual DateTime? AddedDate { get; set; }
    }
    /// <summary>
    /// Class to save Fare Offer details
    /// </summary>
    public class FareOfferDetail
    {
        /// <summary>
        /// Primary key | Auto Generated
        /// </summary>
        public virtual int ID { get; set; }

        /// <summary>
        /// Project ID
        /// </summary>
        public virtual int ProjectID { get; set; }

        /// <summary>
        /// Plaza ID | Foreign key
        /// </summary>
        public virtual int PlazaID { get; set; }

        /// <summary>
        ///  Fare Offer ID
        /// </summary>
        public virtual int MPFCHID { get; set; }

        /// <summary>
        /// Toll Class
        /// </summary>
        public virtual int ClassID { get; set; }

        /// <summary>
        /// Payment mean of toll
        /// </summary>
        public virtual int PaymentMeansID { get; set; }

        /// <summary>
        /// To check status
        /// </summary>
        public virtual int Active { get; set; }

        /// <summary>
        /// Date on which record is created
        /// </summary>
        public virtual DateTime? AddedDate { get; set; }

    }
    /// <summary>
    /// Mapping the table name with the class
    /// </summary>
    public class FareOfferDetailMapping : ClassMap<FareOfferDetail>
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public FareOfferDetailMapping()
        {
            // The same key rule as the header applies: ID, stored in MPFCDID, identifies the row.
            Id(x => x.ID).Column("MPFCDID").GeneratedBy.Assigned();
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            // MPFCHID is a plain int column, not a reference. NHibernate loads no header through
            // it, and any link to FareOfferConfigure is kept by the code that sets it.
            Map(x => x.MPFCHID);
            Map(x => x.ClassID);
            Map(x => x.PaymentMeansID);
            Map(x => x.Active);
            Table("MPlazaFareConfigd");

        }
    }

    /// <summary>
    /// To show all available offers
    /// </summary>
    public  class showOffers
    {
        /// <summary>
        /// showOffers has no mapping in this file. Its dates and hours are nullable, so an offer
        /// without a period or time window carries null rather than a default date.
        /// </summary>
        public virtual int ID { get; set; }
        public virtual string SchemeName { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual string PlazaName { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual string Type { get; set; }
        public virtual int Discount { get; set; }
        public virtual DateTime? FromDate { get; set; }
        public virtual DateTime? ToDate { get; set; }
        public virtual DateTime? FromHours { get; set; }
        public virtual DateTime? ToHours { get; set; }
        public virtual int Active { get; set; }
    }
}
