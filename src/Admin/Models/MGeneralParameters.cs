/*
 * General parameter entity that extends the ShowMGeneralParameters display fields with project,
 * module, approval and audit properties. Its ModuleID sits beside the inherited MID.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class MGeneralParameters : ShowMGeneralParameters
    {
        public virtual int ProjectID { get; set; }
        public virtual int ModuleID { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
    }
}
