/*
 * Holds one tag status entry with its source file name and dates. FileCreateDate and EffectiveDate
 * are text, while FileCreationDate, FileDownloadDate and AddedDateTime are nullable DateTime
 * values set independently.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class FindTagStatus
    {
        public virtual string TagID { get; set; }
        public virtual string FileCreateDate { get; set; }
        public virtual string Status { get; set; }
        public virtual string ReasonCode { get; set; }
        public virtual string EffectiveDate { get; set; }
        public virtual string SynchTime { get; set; }
        public virtual string FileName { get; set; }
        public virtual DateTime? FileCreationDate { get; set; }
        public virtual DateTime? FileDownloadDate { get; set; }
        public virtual DateTime? AddedDateTime { get; set; }
    }
}
