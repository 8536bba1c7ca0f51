/*
 * Full ledger entity: the ShowLedger fields plus audit and approval columns, persisted by
 * LedgerMapping to MAcTLedger.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class Ledger  : ShowLedger
    {
        public virtual int AddedBy { get; set; }

         public virtual int IsApproved { get; set; }

        public virtual DateTime? ApprovedDate { get; set; }

        public virtual int ApprovedBy { get; set; }

        public virtual int ModifyBy { get; set; }

        public virtual DateTime? ModifyDate { get; set; }
    }
}
