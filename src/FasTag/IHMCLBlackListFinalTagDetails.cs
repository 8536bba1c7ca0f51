/*
 * Maps the final blacklist status per tag, with status, effective date and reason code, onto the
 * IHMCLBlackListFinalTagDetails table.
 */
using System;
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class IHMCLBlackListFinalTagDetails
    {
        public virtual string ID { get; set; }
        public virtual string Status { get; set; }
        public virtual DateTime? EffectiveDate { get; set; }
        public virtual string ReasonCode { get; set; }
    }

    public class IHMCLBlackListFinalTagDetailsMapping : ClassMap<IHMCLBlackListFinalTagDetails>
    {
        public IHMCLBlackListFinalTagDetailsMapping()
        {
            // The tag ID is the key, stored in column TagID and assigned by the caller, so a
            // session holds at most one object per tag.
            Id(x => x.ID).Column("TagID").GeneratedBy.Assigned();

            Map(x => x.Status);
            Map(x => x.EffectiveDate);
            Map(x => x.ReasonCode);

            Table("IHMCLBlackListFinalTagDetails");
        }
    }
}
