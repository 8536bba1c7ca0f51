/*
 * Pairs the entry-side and exit-side details of one transaction, mostly as strings. It adds
 * StartDate and EndDate strings and typed exit identifiers (tag class, subclasses, plaza) beside
 * their text forms. ExitTrxnDateTime, StartDate and EndDate are not virtual, so a derived proxy
 * cannot override them.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.Validation
{
    public class SIManualTrxn
    {
        public virtual string EntryPlazaName { get; set; }
        public virtual string EntryTrxnNo { get; set; }
        public virtual string EntryFastagTrxnNo { get; set; }
        public virtual string EntryTrxnDate { get; set; }
        public virtual string EntryLaneId { get; set; }

        public virtual string ExitPlazaName { get; set; }
        /// <summary>
        /// The exit side keeps the transaction number as a long, while the entry side holds
        /// EntryTrxnNo as a string.
        /// </summary>
        public virtual long ExitHtransactionNo { get; set; }
        public virtual string ExitFastagTransactioNo { get; set; }
        public string ExitTrxnDateTime { get; set; }
        public virtual int ExitLaneId { get; set; }
        public virtual string ExitCardId { get; set; }
        public virtual string ExitTIDNo { get; set; }
        public virtual string ExitTagClass { get; set; }
        public virtual string ExitTCSubclass { get; set; }
        public virtual string ExitAVCSubclass { get; set; }
        public virtual string ExitVehicleNo { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public virtual string EntryTpId { get; set; }
        /// <summary>
        /// A typed timestamp kept beside the string ExitTrxnDateTime and EntryTrxnDate.
        /// </summary>
        public virtual DateTime? TDateTime { get; set; }
        /// <summary>
        /// Numeric IDs for the tag class and the two subclasses, paired with the text fields
        /// ExitTagClass, ExitTCSubclass and ExitAVCSubclass above.
        /// </summary>
        public virtual int ExitTagClassId { get; set; }
        public virtual int ExitTCSubClassID { get; set; }
        public virtual int ExitAVCSubClassID { get; set; }
        public virtual int ExitPlazaID { get; set; }
    }
}
