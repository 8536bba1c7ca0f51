/*
 * Maps user designations in the MUserDesig table, with audit fields from BaseClass.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class UserDesignation : BaseClass
    {
        public virtual int ID{ get; set; }

        public virtual string DesignationName { get; set; }

        public virtual string ShortName { get; set; }

        public virtual int Active { get; set; }
    }

    public class UserDesignationMapping : ClassMap<UserDesignation>
    {
        public UserDesignationMapping()
        {
            // Property and column names differ here: ID is stored in UserDesigID, DesignationName
            // in Description, and ShortName in ShortDesc. Queries written against the table must
            // use the column names. ID is assigned, not generated.
            Id(x => x.ID).Column("UserDesigID").GeneratedBy.Assigned();
            Map(x => x.DesignationName).Column("Description");
            Map(x => x.ShortName).Column("ShortDesc");
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MUserDesig");
        }
    }

}
