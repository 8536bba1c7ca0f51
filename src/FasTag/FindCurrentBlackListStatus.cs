/*
 * Carries one tag's current blacklist result, holding tag ID, plate number, status, effective date
 * and a class description, with no behaviour of its own.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class FindCurrentBlackListStatus
    {
        public virtual string TagID { get; set; }
        public virtual string PlateNumber { get; set; }
        public virtual string Status { get; set; }
        public virtual DateTime? EffectiveDate { get; set; }
        public virtual string QCLASSDesc { get; set; }
    }
}
