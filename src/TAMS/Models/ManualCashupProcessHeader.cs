/*
 * Holds a manual cashup process header: shift and token numbers, lane, source and operation type,
 * amount and counts, plus audit fields. No ClassMap accompanies it here. Its identifiers reuse
 * names found on other models, which is how callers can relate these rows.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.TAMS.Models
{
    public class ManualCashupProcessHeader
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        /// <summary>
        /// TCUPHID is the same name TamsCashupBankHeader carries, so that row can point back to
        /// this header.
        /// </summary>
        public virtual long TCUPHID { get; set; }
        public virtual DateTime? TCUPDateTime { get; set; }
        public virtual long TSTHID { get; set; }
        /// <summary>
        /// Same name as CashProcessHeader.BTransNo, the bank transaction number on the cash process
        /// header.
        /// </summary>
        public virtual long BTransNo { get; set; }
        public virtual int ShiftInchargeTokenNo { get; set; }
        public virtual long ShiftTokenNo { get; set; }
        public virtual long OperationShiftNumber { get; set; }
        public virtual int LaneID { get; set; }
        public virtual int ShiftID { get; set; }
        public virtual int TMSSourceID { get; set; }
        public virtual int TAMSOperationTypeID { get; set; }
        public virtual int ShortageCollectedFrom { get; set; }
        public virtual decimal CPAmount { get; set; }
        public virtual int CashupCount { get; set; }
        /// <summary>
        /// Same name as the column that CashupProcessMapping uses for CashupProcess.ID.
        /// </summary>
        public virtual int MTAMSCPID { get; set; }
        public virtual DateTime? MTAMSCPDatetime { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
        public virtual int RecashupAuthID { get; set; }
    }
}
