/*
 * Defines the Project entity and its FluentNHibernate mapping onto the MProjects table. Every
 * property is virtual so NHibernate can proxy the class. The audit fields such as AddedBy are
 * mapped here although they are declared on BaseClass, not on Project.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class Project : BaseClass
    {
        public virtual int ID { get; set; }
        public virtual int ClientID { get; set; }
        public virtual string ProjectCode { get; set; }
        public virtual string ProjectName { get; set; }
        public virtual string ShortName { get; set; }
        public virtual int MTTTID { get; set; }
        public virtual int ProjectTypeID { get; set; }
        public virtual string CloseTollType { get; set; }
        public virtual string PaymentCollection { get; set; }
        public virtual decimal FromKm { get; set; }
        public virtual decimal ToKm { get; set; }
        public virtual string FromLocation { get; set; }
        public virtual string ToLocation { get; set; }
        public virtual string Address { get; set; }
        public virtual int NoofPlazas { get; set; }
        public virtual string Remarks { get; set; }
        public virtual int CompanyID { get; set; }
        public virtual int Active { get; set; }
        public virtual int IsOSRequired { get; set; }
        public virtual string QRole { get; set; }
        public virtual string PRole { get; set; }
        /// <summary>
        /// The parameterless constructor lets NHibernate create instances when it loads rows.
        /// </summary>
        public Project()
        {

        }

    }
    public class ProjectMapping: ClassMap<Project>
    {
        public ProjectMapping()
        {
            // The key is assigned, not generated: set ID, stored as ProjectID, before saving a new
            // project.
            Id(x => x.ID).Column("ProjectID").GeneratedBy.Assigned();
            Map(x => x.ClientID);
            Map(x => x.ProjectCode);
            // ProjectName and ShortName are stored in the Description and ShortDescription
            // columns; the other properties use their own names as column names.
            Map(x => x.ProjectName).Column("Description");
            Map(x => x.ShortName).Column("ShortDescription");
            Map(x => x.MTTTID);
            Map(x => x.ProjectTypeID);
            Map(x => x.CloseTollType);
            Map(x => x.PaymentCollection);
            Map(x => x.FromKm);
            Map(x => x.ToKm);
            Map(x => x.FromLocation);
            Map(x => x.ToLocation);
            Map(x => x.Address);
            Map(x => x.NoofPlazas);
            Map(x => x.Remarks);
            Map(x => x.CompanyID);
            Map(x => x.IsOSRequired);
            Map(x => x.QRole);
            Map(x => x.PRole);

            //---for audit trail----
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // AddedDate alone gets the datetime custom type; ApprovedDate and ModifyDate use the
            // default type mapping.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MProjects");

        }
    }
}
