/*
 * Holds a vehicle-class mapping with its mapping class, class, sub-class and NPCI class names,
 * Fastag and EDI flags and a PCU factor. BaseClass audit fields are added, and there is no map in
 * this file.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class PlazaMappingCls : BaseClass
    {
        public virtual int ID { get; set; }
        public virtual int MCID { get; set; }
        public virtual string MappingClass { get; set; }
        public virtual int QCLASSID { get; set; }
        public virtual string ClassName { get; set; }
        public virtual int QCLASSSubID { get; set; }
        public virtual string SubClassName { get; set; }
        public virtual string NpciClass { get; set; }
        public virtual int IsFastagMap { get; set; }
        public virtual int IsEDIMap { get; set; }
        /// <summary>
        /// Decimal, so fractional factors keep their exact value.
        /// </summary>
        public virtual decimal PcuFactor { get; set; }
        public virtual int Active { get; set; }

    }
}
