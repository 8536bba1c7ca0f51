/*
 * Adds approval and modification audit fields to what ShowReceiptBody holds; this file declares no
 * NHibernate mapping for it.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class LaneReceiptBody : ShowReceiptBody
    {
        public virtual int AddedBy { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
    }
}
