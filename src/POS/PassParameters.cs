/*
 * A pass-parameter entity and its FluentNHibernate map onto table MPOSPassParameters, keyed by
 * column POSPPID. ShowPass maps the same table and key, adding a PassType column and dropping the
 * audit fields. GetEditDtl carries POSPPID, MTTPASID, PassTypeID, Description and FeeAmount as a
 * flat row. No constructor is declared, so the implicit public parameterless one is what
 * NHibernate uses.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.POS
{
    public class PassParameters
    {
        public virtual int ID { get; set; }
        public virtual int MTTPASID { get; set; }
        public virtual int PassTypeID { get; set; }
        public virtual string Description { get; set; }
        public virtual string ShortDescription { get; set; }
        /// <summary>
        /// A decimal fee. GetEditDtl copies the same value under the same name.
        /// </summary>
        public virtual decimal FeeAmount { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
    }

    public class PassParametersMapping : ClassMap<PassParameters>
    {
        public PassParametersMapping()
        {
            // Assigned key: ID is written to POSPPID and must be set by the caller before saving.
            Id(x => x.ID).Column("POSPPID").GeneratedBy.Assigned();
            Map(x => x.MTTPASID);
            Map(x => x.PassTypeID);
            Map(x => x.Description);
            Map(x => x.ShortDescription);
            Map(x => x.FeeAmount);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // AddedDate alone uses the explicit "datetime" type.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MPOSPassParameters");
        }
    }
}
