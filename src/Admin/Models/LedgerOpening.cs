/*
 * Opening and closing balances of a ledger for a plaza within a project, split into debit and
 * credit amounts as decimals. LedgerOpeningMapping stores it in MAcTLedgerOpening, with ID in
 * column LedgerID.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class LedgerOpening
    {
        public virtual int ProjectID { set; get; }
        public virtual int PlazaID { set; get; }
        public virtual int ID { set; get; }
        public virtual decimal Dr_OpeningBal { set; get; }
        public virtual decimal Cr_OpeningBal { set; get; }
        public virtual decimal Dr_ClosingBal { set; get; }
        public virtual decimal Cr_ClosingBal { set; get; }
        public virtual int Active { set; get; }
        public virtual int CPlazaID { set; get; }
        public virtual int AddedBy { set; get; }
        public virtual DateTime? AddedDate { set; get; }
        public virtual int ModifyBy { set; get; }
        public virtual DateTime? ModifyDate { set; get; }

    }
}
