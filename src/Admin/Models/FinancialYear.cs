/*
 * Describes a financial year with a date range and an active flag. It is serialized as a data
 * contract and persisted by NHibernate through FinancialYearMapping into table MAcFinancialYear,
 * with the audit columns coming from members inherited from BaseClass.
 */
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    using FluentNHibernate.Mapping;
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]

    public class FinancialYear : BaseClass
    {
        [DataMember]
        public virtual int ID { get; set; }
        [DataMember]
        public virtual string Description { get; set; }
        [DataMember]
        public virtual string ShortDescription { get; set; }
        [DataMember]
        public virtual DateTime? FromDate { get; set; }
        [DataMember]
        public virtual DateTime? ToDate { get; set; }
        [DataMember]
        public virtual int Active { get; set; }
    }

    public class FinancialYearMapping : ClassMap<FinancialYear>
    {
        public FinancialYearMapping()
        {
            // Assigned means NHibernate never generates the key, so callers must set ID before
            // saving; it is stored in column FYID rather than ID.
            Id(x => x.ID).Column("FYID").GeneratedBy.Assigned();
            Map(x => x.Description);
            Map(x => x.ShortDescription);
            Map(x => x.FromDate);
            Map(x => x.ToDate);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MAcFinancialYear");
        }
    }
}
