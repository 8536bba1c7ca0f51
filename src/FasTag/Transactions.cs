/*
 * Holds tag detail records: TagLastDtl with a tag's status, effective date, reason code and BLHID,
 * and TagAllDtl, which adds project, plaza, FasTagRHID, excCode, priority and update time.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class TagLastDtl
    {
        public virtual string TagID { get; set; }

        public virtual string Status { get; set; }

        /// <summary>
        /// EffectiveDate is a nullable DateTime here but a string in TagAllDtl, so copying between
        /// them needs a conversion.
        /// </summary>
        public virtual DateTime? EffectiveDate { get; set; }

        public virtual string ReasonCode { get; set; }
        public virtual long BLHID { get; set; }
    }

    public class TagAllDtl
    {
        public virtual string TagID { get; set; }
        public virtual long BLHID { get; set; }

        public virtual string Status { get; set; }

        public virtual string EffectiveDate { get; set; }

        public virtual string ReasonCode { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long FasTagRHID { get; set; }
        public virtual string excCode { get; set; }
        public virtual int Priority { get; set; }

        public virtual DateTime? UpdatedTime { get; set; }
    }
}
