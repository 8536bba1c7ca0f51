/*
 * Carries a configuration class record that ties a description to a class and subclass ID and
 * records who added, approved and modified it and when; SoltemexConfigClassMapping binds it
 * through Fluent NHibernate.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class SoltemexConfigClass
    {
        public virtual int ID { get; set; }
        public virtual string Description { get; set; }
        public virtual int QClassID { get; set; }
        public virtual int QSubClassID { get; set; }
        public virtual int Active { get; set; }
        /// <summary>
        /// The By fields are ints and the Date fields are nullable, so a row can leave any of these
        /// dates null.
        /// </summary>
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }

    }

    /// <summary>
    /// Maps SoltemexConfigClass onto the MSolteMexConfigClasses table.
    /// </summary>
    public class SoltemexConfigClassMapping : ClassMap<SoltemexConfigClass>
    {
        public SoltemexConfigClassMapping()
        {
            // The key lives in column MBCCID and is assigned by the caller, not generated.
            Id(x => x.ID).Column("MBCCID").GeneratedBy.Assigned();
            Map(x => x.Description);
            Map(x => x.QClassID);
            Map(x => x.QSubClassID);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // Only AddedDate names the "datetime" type; ApprovedDate and ModifyDate use whatever
            // type NHibernate infers.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MSolteMexConfigClasses");
        }
    }
}
