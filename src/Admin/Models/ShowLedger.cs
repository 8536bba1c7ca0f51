/*
 * Ledger listing shape and base class of Ledger: plaza, account type and subtype, names, order and
 * flags, keyed in ShowLedgerMapping by AddedDate. PlazaName is mapped there as a column but not in
 * LedgerMapping.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class ShowLedger
    {
        //LedgerID, PlazaName, CPlazaID, MAcTTypeID, 
        //MAcTSubType, LedgerName, LedgerShortName, LedgerOrder, 
        //IsMapped, Active, AddedDate 
        public virtual int PlazaID { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual string PlazaName { get; set; }
        /// <summary>
        /// ID holds the LedgerID column in both mappings.
        /// </summary>
        public virtual int ID { get; set; }
        public virtual int MAcTTypeID { get; set; }
        public virtual int MAcTSubType { get; set; }
        public virtual string LedgerName { get; set; }
        public virtual string LedgerShortName { get; set; }
        public virtual int LedgerOrder { get; set; }
        public virtual int IsMapped { get; set; }
        public virtual int Active { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ProjectID { get; set; }
    }
}
