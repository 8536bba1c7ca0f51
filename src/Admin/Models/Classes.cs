    /*
     * Maps Classes records to the MClasses table, storing ClassName and ShortName in Description
     * and ShortDescription and taking the audit fields from BaseClass.
     */
    using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class Classes : BaseClass
    {
        public virtual int ID { get; set; }
        public virtual string ClassName { get; set; }
        public virtual string ShortName { get; set; }
        public virtual float MaxWeight { get; set; }
        public virtual int POSActive { get; set; }
        public virtual int ClassOrder { get; set; }
        public virtual string PCUFactor { get; set; }
        public virtual int Active { get; set; }      
    }

    public class ClassesMapping : ClassMap<Classes>
    {
        public ClassesMapping()
        {
            // The ClassID key is assigned rather than generated, so the caller must set ID before
            // saving.
            Id(x => x.ID).Column("ClassID").GeneratedBy.Assigned();
            Map(x => x.ClassName).Column("Description");
            Map(x => x.ShortName).Column("ShortDescription");
            Map(x => x.MaxWeight);
            Map(x => x.Active);
            Map(x => x.POSActive);
            Map(x => x.ClassOrder);
            // PCUFactor is a string property, so this column is read and written as text rather
            // than as a number.
            Map(x => x.PCUFactor);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MClasses");

        }
    }
}
