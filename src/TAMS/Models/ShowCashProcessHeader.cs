/*
 * Declares a display row for cash process headers and the CashProcessHeader entity mapped by
 * CashProcessHeaderMapping. The display row keeps both typed and string forms of some values, such
 * as BTransNo with SBTransNo and Date with SDate. In the entity, AvailableAmt and BATypeID are
 * left out of its mapping.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.TAMS.Models
{
    /// <summary>
    /// Display shape: Source, Name and VaultUser are text fields beside the numeric flags copied
    /// from the entity.
    /// </summary>
    public class ShowCashProcessHeader
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long BTransNo { get; set; }
        public virtual DateTime? Date { get; set; }
        public virtual string Source { get; set; }
        public virtual string AccountNo { get; set; }
        public virtual decimal TotalAmount { get; set; }
        public virtual int NextTAMSSourceID { get; set; }
        public virtual int IsShiftTokenAssigned { get; set; }
        public virtual int IsCancel { get; set; }
        public virtual string Name { get; set; }
        /// <summary>
        /// String counterpart of BTransNo. Nothing in this class derives one from the other, so
        /// whoever fills the row must keep them consistent.
        /// </summary>
        public virtual string SBTransNo { get; set; }
        public virtual string VaultUser { get; set; }
        public virtual string SDate { get; set; }
    }

    /// <summary>
    /// Persisted through CashProcessHeaderMapping, with AddedDate as its caller-assigned
    /// identifier.
    /// </summary>
    public class CashProcessHeader
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long BTransNo { get; set; }
        public virtual DateTime? BTransDate { get; set; }
        public virtual int TAMSSourceID { get; set; }
        public virtual int IsManual { get; set; }
        public virtual int BankID { get; set; }
        public virtual string AccountNo { get; set; }
        public virtual int ShiftID { get; set; }
        public virtual string VaultUserID { get; set; }
        public virtual int VaultUserInfoID { get; set; }
        public virtual string VaultAssignedBy { get; set; }

        public virtual int IsCancel { get; set; }
        public virtual int IsShiftTokenAssigned { get; set; }
        public virtual decimal TotalAmount { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual int NextTAMSSourceID { get; set; }
        public virtual decimal NextWithdrawAmt { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
        /// <summary>
        /// AvailableAmt and BATypeID have no Map call, so they are set only in memory and never
        /// stored.
        /// </summary>
        public virtual decimal AvailableAmt { get; set; }
        public virtual int BATypeID { get; set; }
    }
}
