/*
 * Maps exemption types to MExemptions, keyed by a caller-assigned ExemptionID, with ordering,
 * multiplicity and request flags plus audit fields inherited from BaseClass.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class Exemptions : BaseClass
    {
        public virtual int ID { get; set; }
        public virtual string ExemptionName { get; set; }
        public virtual string ShortName { get; set; }
        /// <summary>
        /// AllowedMultiple, IsCRIMSRequest, ISDCCaptured and Active are int flags mapped by
        /// property name, so the columns must carry exactly these names.
        /// </summary>
        public virtual int AllowedMultiple { get; set; }
        public virtual int ExemptionOrder { get; set; }
        public virtual int IsCRIMSRequest { get; set; }
        public virtual int ISDCCaptured { get; set; }
        public virtual int Active { get; set; }
    }
    public class ExemptionsMapping : ClassMap<Exemptions>
    {
        public ExemptionsMapping()
        {
            this.Id(x => x.ID).Column("ExemptionID").GeneratedBy.Assigned();
            this.Map(x => x.ExemptionName).Column("Description");
            // Unlike the ShortDesc column used by the other models, this short name is stored in
            // ShortDescription.
            this.Map(x => x.ShortName).Column("ShortDescription");
            this.Map(x => x.AllowedMultiple);
            this.Map(x => x.ExemptionOrder);
            this.Map(x => x.IsCRIMSRequest);
            this.Map(x => x.ISDCCaptured);
            this.Map(x => x.Active);
            this.Map(x => x.AddedBy);
            // Only AddedDate gets the datetime custom type here; the other dates use the default
            // mapping.
            this.Map(x => x.AddedDate).CustomType("datetime");
            this.Map(x => x.IsApproved);
            this.Map(x => x.ApprovedDate);
            this.Map(x => x.ApprovedBy);
            this.Map(x => x.ModifyBy);
            this.Map(x => x.ModifyDate);
            this.Table("MExemptions");
        }
    }
}
