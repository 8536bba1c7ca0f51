/*
 * Defines one per-denomination cash row and its NHibernate mapping to table TAMSCashProcessF,
 * where each mapped property uses a column of the same name. BTransNo and BTransFID are stored as
 * plain columns, so the mapping itself defines no link to a header row.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.TAMS.Models
{
    public class CashProcessFooter
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long BTransNo { get; set; }
        public virtual long BTransFID { get; set; }
        public virtual int DeniminationID { get; set; }
        public virtual string DenoShortDesc { get; set; }
        public virtual int CurrencyTypeID { get; set; }
        public virtual string CurrencyType { get; set; }
        public virtual int Count { get; set; }
        public virtual int Amount { get; set; }
        public virtual DateTime? AddedDate { get; set; }
    }

    public class CashProcessFooterMapping : ClassMap<CashProcessFooter>
    {
        public CashProcessFooterMapping()
        {
            Table("TAMSCashProcessF");
            // AddedDate is the identifier, and Assigned means NHibernate generates nothing. The
            // caller must set it before saving, and two objects with the same AddedDate count as
            // the same entity within a session.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();

            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.BTransNo);
            Map(x => x.BTransFID);
            Map(x => x.DeniminationID);
            Map(x => x.DenoShortDesc);
            Map(x => x.CurrencyTypeID);
            Map(x => x.CurrencyType);
            Map(x => x.Count);
            Map(x => x.Amount);
        }
    }
}
