/*
 * Plain holder pairing a class and subclass ID and name with a mapping class name and an int
 * Active value; it has no behavior.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class ShowClassConfig
    {
        public virtual int ID { get; set; }
        public virtual int QClassID { get; set; }
        public virtual string Class { get; set; }
        public virtual int QSubClassID { get; set; }
        public virtual string SubClass { get; set; }
        public virtual string MappingClass { get; set; }
        public virtual int Active { get; set; }

    }
}
