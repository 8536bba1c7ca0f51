/*
 * Defines the SubClass entity and its mapping onto MClassesSub, including the audit columns
 * inherited from BaseClass. ShowSubClassMapping maps the same table and the same class columns, so
 * renaming one of these columns affects both mappings.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class SubClass : BaseClass
    {
        public virtual int ClassID { get; set; }
        public virtual int ID { get; set; }
        public virtual string SubClassName { get; set; }
        public virtual string ShortName { get; set; }
        public virtual float MaxWeight { get; set; }
        public virtual byte[] ImageName { get; set; }
        public virtual int IsOverloaded { get; set; }
        public virtual decimal VehicleHeight { get; set; }
        public virtual int VehicleAxle { get; set; }
        public virtual int Active { get; set; }
        public virtual int SubClassOrder { get; set; }
        public virtual string ShortcutKey { get; set; }
        public virtual int IsExempted { get; set; }
        public virtual int NextOverloadClassID { get; set; }
        public SubClass()
        {

        }

    }
    public class SubClassMapping: ClassMap<SubClass>
    {
        public SubClassMapping()
        {
            // The key column is SubClassID and is assigned, so ID must be set before a new row is
            // saved.
            Id(x => x.ID).Column("SubClassID").GeneratedBy.Assigned();
            Map(x => x.ClassID);
            // SubClassName and ShortName live in the Description and ShortDescription columns.
            Map(x => x.SubClassName).Column("Description");
            Map(x => x.ShortName).Column("ShortDescription");
            Map(x => x.MaxWeight);
            // ImageName is a byte array; Length(int.MaxValue) keeps the binary image from being
            // limited to the default column length.
            Map(x => x.ImageName).Length(int.MaxValue);
            Map(x => x.IsOverloaded);
            Map(x => x.VehicleHeight);
            Map(x => x.VehicleAxle);
            Map(x => x.Active);
            Map(x => x.SubClassOrder);
            Map(x => x.ShortcutKey);
            Map(x => x.IsExempted);
            Map(x => x.NextOverloadClassID);
            //columns for Audit Trail Table start
            Map(x => x.AddedBy);
            // Among the audit dates, only AddedDate carries the datetime custom type.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            
            //columns for Audit Trail Table End
            Table("MClassesSub");

        }
    }
}
