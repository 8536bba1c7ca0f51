/*
 * Defines a current-balance header and its per-denomination footer, with mappings to tables
 * TAMSCurrentBalH and TAMSCurrentBalF. A footer refers to its header only through a plain TCBHID
 * column, so NHibernate neither loads nor cascades between them. Both identifiers are assigned by
 * the caller. The string keys STCBHID and STCBFID are left out of both mappings.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.TAMS.Models
{

    public class CurrentBalanceHeader
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        /// <summary>
        /// Long identifier. The footer's TCBHID holds this value to tie its rows to the header.
        /// </summary>
        public virtual long TCBHID { get; set; }
        public virtual int TAMSSourceID { get; set; }
        public virtual int TAMSOperationTypeID { get; set; }
        public virtual int UserInfoID { get; set; }
        public virtual string UserID { get; set; }
        public virtual int BankID { get; set; }
        public virtual string AccountNo { get; set; }
        /// <summary>
        /// A decimal balance, unlike the int Amount on CashProcessFooter.
        /// </summary>
        public virtual decimal CurrentBalance { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
        /// <summary>
        /// Not mapped, so NHibernate leaves it null on load and ignores it on save.
        /// </summary>
        public virtual string STCBHID { get; set; }
    }

    public class CurrentBalanceHeaderMapping : ClassMap<CurrentBalanceHeader>
    {
        public CurrentBalanceHeaderMapping()
        {
            Table("TAMSCurrentBalH");
            // TCBHID is the identifier, and Assigned means the caller must set it before saving.
            Id(x => x.TCBHID).GeneratedBy.Assigned();

            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            // Only AddedDate gets the "datetime" custom type. ModifyDate uses the default
            // DateTime? mapping.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.TAMSSourceID);
            Map(x => x.TAMSOperationTypeID);
            Map(x => x.UserInfoID);
            Map(x => x.UserID);
            Map(x => x.BankID);
            Map(x => x.AccountNo);
            Map(x => x.CurrentBalance);
            Map(x => x.CPlazaID);
            Map(x => x.AddedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
        }
    }

    /// <summary>
    /// One denomination line under a current-balance header. Count and Amount are stored
    /// independently, and nothing here computes one from the other.
    /// </summary>
    public class CurrentBalanceFooter
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        /// <summary>
        /// The owning header's identifier, mapped below as an ordinary column rather than a
        /// reference.
        /// </summary>
        public virtual long TCBHID { get; set; }
        public virtual long TCBFID { get; set; }
        public virtual int DeniminationID { get; set; }
        public virtual string DenoShortDesc { get; set; }
        public virtual int CurrencyTypeID { get; set; }
        public virtual string CurrencyType { get; set; }
        public virtual int Count { get; set; }
        public virtual decimal Amount { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        /// <summary>
        /// STCBHID and STCBFID have no Map call, so they exist only in memory.
        /// </summary>
        public virtual string STCBHID { get; set; }
        public virtual string STCBFID { get; set; }
    }

    public class CurrentBalanceFooterMapping : ClassMap<CurrentBalanceFooter>
    {
        public CurrentBalanceFooterMapping()
        {
            Table("TAMSCurrentBalF");
            // TCBFID is the footer's own identifier and must be set before saving, since Assigned
            // generates nothing.
            Id(x => x.TCBFID).GeneratedBy.Assigned();

            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.TCBHID);
            Map(x => x.DeniminationID);
            Map(x => x.DenoShortDesc);
            Map(x => x.CurrencyTypeID);
            Map(x => x.CurrencyType);
            Map(x => x.Amount);
            Map(x => x.Count);
            Map(x => x.AddedDate);
        }
    }
}
