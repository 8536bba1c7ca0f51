using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    /// <summary>
    /// FareMappingSave class to save Fare Mapping
    /// </summary>
    public class FareMappingSave: BaseClass
    {
        /// <summary>
        /// Primary key | Auto generated
        /// </summary>
        public virtual int ID { get; set; }

        /// <summary>
        /// Description of the Fare
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        /// Class of Vehicle
        /// </summary>
        public virtual int ClassID { get; set; }

        /// <summary>
        /// Sub Class of Vehicle
        /// </summary>
        public virtual int SubClassID { get; set; }

        /// <summary>
        /// Payment mean of toll
        /// </summary>
        public virtual int PaymentMeansID { get; set; }

        /// <summary>
        /// Check the status of Fare
        /// </summary>
        public virtual int Active { get; set; }
    }
    /// <summary>
    /// Mapping the table name to create class
    /// </summary>
    public class FareMappingSaveMapping : ClassMap<FareMappingSave>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public FareMappingSaveMapping()
        {
            // The key is ID, stored in column FMCID and assigned by the caller. NHibernate
            // generates no value, so ID must be set before saving.
            Id(x => x.ID).Column("FMCID").GeneratedBy.Assigned();
            // Without a Column call, each property maps to a column of the same name, so renaming
            // a property here also renames its column.
            Map(x => x.Description);
            Map(x => x.ClassID);
            Map(x => x.SubClassID);
            Map(x => x.Active);
            // AddedBy through ApprovedDate are declared on BaseClass, not on FareMappingSave.
            Map(x => x.AddedBy);
            Map(x => x.AddedDate);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedBy);
            Map(x => x.ApprovedDate);
            Map(x => x.PaymentMeansID);
            Table("MPlazaFareMapping");

        }
    }
}
