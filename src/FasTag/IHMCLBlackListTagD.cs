/*
 * Maps blacklist detail rows onto the IHMCLBlackListTagD table. Each row ties a tag, status,
 * effective date and reason code to a project, a plaza, a BLHID and a file creation date.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class IHMCLBlackListTagD
    {
        public virtual string ID { get; set; }//BLFDID
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long BLHID { get; set; }
        public virtual DateTime? FileCreateDate { get; set; }
        /// <summary>
        /// TagID is an ordinary column here, not the key, so the mapping allows several rows for
        /// one tag. EffectiveDate is text, unlike the DateTime? in IHMCLBlackListFinalTagDetails.
        /// </summary>
        public virtual string TagID { get; set; }
        public virtual string Status { get; set; }
        public virtual string EffectiveDate { get; set; }
        public virtual string ReasonCode { get; set; }
    }

    public class IHMCLBlackListTagDMapping : ClassMap<IHMCLBlackListTagD>
    {
        public IHMCLBlackListTagDMapping()
        {
            // The key is the caller-assigned string in column BLFDID.
            Id(x => x.ID).Column("BLFDID").GeneratedBy.Assigned();

            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.BLHID);
            Map(x => x.FileCreateDate);
            Map(x => x.TagID);
            Map(x => x.Status);
            Map(x => x.EffectiveDate);
            Map(x => x.ReasonCode);

            Table("IHMCLBlackListTagD");
        }
    }
}
