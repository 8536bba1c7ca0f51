/*
 * Defines a cashup bank header and its NHibernate mapping to table TAMSCashupBankH. TCBHID is the
 * caller-assigned identifier, and TCUPHID is the same name ManualCashupProcessHeader uses for its
 * header key. Every mapped property uses a column of the same name.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.TAMS.Models
{
    public class TamsCashupBankHeader
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        /// <summary>
        /// An int here, while CurrentBalanceHeader declares a TCBHID of type long.
        /// </summary>
        public virtual int TCBHID { get; set; }
        public virtual long TCUPHID { get; set; }
        public virtual int PMethodID { get; set; }
        public virtual int BankID { get; set; }
        public virtual string AccountNo { get; set; }
        public virtual string CurrencyType { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual int IsDepositInBank { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue. It has no "datetime" custom type
        /// in the mapping.
        /// </summary>
        public virtual DateTime CDDate { get; set; }
        public virtual decimal BAmount { get; set; }

    }

    public class TamsCashupBankHeaderMapping : ClassMap<TamsCashupBankHeader>
    {
        public TamsCashupBankHeaderMapping()
        {
            // The explicit column name matches the property name. Assigned means the caller must
            // set TCBHID before saving.
            Id(x => x.TCBHID).Column("TCBHID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.TCUPHID);
            Map(x => x.PMethodID);
            Map(x => x.BankID);
            Map(x => x.AccountNo);
            Map(x => x.CurrencyType);
            Map(x => x.CPlazaID);
            Map(x => x.IsDepositInBank);
            Map(x => x.CDDate);
            Map(x => x.BAmount);
            Table("TAMSCashupBankH");
        }
    }
}
