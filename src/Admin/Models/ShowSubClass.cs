/*
 * Defines a subclass model and its mapping onto MClassesSub, the same table SubClassMapping uses.
 * Unlike SubClass, it does not derive from BaseClass and maps no audit columns. It also adds
 * ClassName, which is read as a column of MClassesSub.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class ShowSubClass
    {
        public virtual int ClassID { get; set; }
        public virtual string ClassName { get; set; }
        public virtual int ID { get; set; }
        public virtual string SubClassName { get; set; }
        public virtual string ShortName { get; set; }
        public virtual float MaxWeight { get; set; }
        /// <summary>
        /// Despite its name, ImageName holds raw bytes, not a file name.
        /// </summary>
        public virtual byte[] ImageName { get; set; } 
        public virtual int IsOverloaded { get; set; }
        public virtual decimal VehicleHeight { get; set; }
        public virtual int VehicleAxle { get; set; }
        public virtual int SubClassOrder { get; set; }
        public virtual int Active { get; set; }
        public virtual string ShortcutKey { get; set; }
        public virtual int IsExempted { get; set; }
        public virtual int NextOverloadClassID { get; set; }
        public ShowSubClass()
        {

        }

    }

    public class ShowSubClassMapping : ClassMap<ShowSubClass>
    {
        public ShowSubClassMapping()
        {
            // SubClassID is the assigned key; NHibernate does not generate it.
            Id(x => x.ID).Column("SubClassID").GeneratedBy.Assigned();
            Map(x => x.ClassID);
            Map(x => x.ClassName);
            Map(x => x.SubClassName).Column("Description");
            Map(x => x.ShortName).Column("ShortDescription");
            Map(x => x.MaxWeight);
            // Length(int.MaxValue) sizes the binary column and its parameter for large images
            // instead of using the default length.
            Map(x => x.ImageName).Length(int.MaxValue);
            Map(x => x.IsOverloaded);
            Map(x => x.VehicleHeight);
            Map(x => x.VehicleAxle);
            Map(x => x.Active);
            Map(x => x.SubClassOrder);
            Map(x => x.ShortcutKey);
            Map(x => x.IsExempted);
            Map(x => x.NextOverloadClassID);
            Table("MClassesSub");
        }
    }
}
