/*
 * Bundles three per-account row lists for editing a recharge into one object: vehicles, issue
 * dates and recharge payments. Each list is an uninitialized auto-property and stays null until
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace RalleLor.TMS.CommonLibrary.POS
{
    public class EditRechargeInfo
    {
        public List<VehicleList> VehicleDetail { get; set; }
        public List<IssueDtl> IssueDetail { get; set; }
        public List<RechDtl> RechDetail { get; set; }
    }

    public class VehicleList
    {
        public virtual long AccountID { get; set; }
        public virtual int VListID { get; set; }
        public virtual int ClassID { get; set; }
        public virtual int SubClassID { get; set; }
        public virtual string VehiclePlateNumber { get; set; }
        public virtual string Class { get; set; }
    }

    public class IssueDtl
    {
        public virtual long AccountID { get; set; }
        /// <summary>
        /// Nullable, so an issue row can exist without a recorded date.
        /// </summary>
        public virtual DateTime? AddedDate { get; set; }
    }

    public class RechDtl
    {
        public virtual long AccountID { get; set; }
        public virtual int PMethodID { get; set; }
        /// <summary>
        /// A decimal amount, paired with the payment method id in PMethodID.
        /// </summary>
        public virtual decimal PaidAmount { get; set; }
        public virtual DateTime? AddedDate { get; set; }
    }
}
