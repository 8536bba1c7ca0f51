/*
 * Describes one penalty band stored in MLaneHDDownPenaltyConfig and maps it with Fluent
 * NHibernate; the key is read from LHDConfigID and assigned by the caller.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class LanePenaltyConfig
    {
        public virtual int ID { get; set; }
        public virtual string Description { get; set; }
        public virtual string PenaltyType { get; set; }
        /// <summary>
        /// FromRange, ToRange and PenaltyPercentage are written as given, because this class
        /// applies no ordering or range rule, so a band of 10 to 20 at 5 percent is stored
        /// unchanged. Being ints, they cannot hold a fraction such as 12.5.
        /// </summary>
        public virtual int FromRange { get; set; }
        public virtual int ToRange { get; set; }
        public virtual int PenaltyPercentage { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
    }

    public class LanePenaltyConfigMapping : ClassMap<LanePenaltyConfig>
    {
        public LanePenaltyConfigMapping()
        {
            Id(x => x.ID).Column("LHDConfigID").GeneratedBy.Assigned();
            Map(x => x.Description);
            Map(x => x.PenaltyType);
            Map(x => x.FromRange);
            Map(x => x.ToRange);
            Map(x => x.PenaltyPercentage);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // AddedDate is the only column here given the explicit datetime type.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MLaneHDDownPenaltyConfig");
        }
    }
}
