/*
 * Describes the shapes of cash-up declaration data. The live process has a header row and its
 * denomination footer rows, the history copy has the same pair, and three more row types carry
 * online lane payments, re-cashup listings and reprint details. Fluent ClassMap classes bind the
 * live header, live footer and both history types to their tables. Each of those is keyed on an
 * AddedDate that the application assigns, not on a generated key. Footers reach their header
 * through TCUPHID, and history footers reach theirs through TCUPHHID.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.TAMS.Models
{
    /// <summary>
    /// Maps ManualCashupProcessHeader onto TAMSCashupProcessH. Each Map call without a Column call
    /// binds a column named like the property, under Fluent's default convention.
    /// </summary>
    public class ManualCashupProcessHeaderMapping : ClassMap<ManualCashupProcessHeader>
    {
        public ManualCashupProcessHeaderMapping()
        {
        
            Table("TAMSCashupProcessH");
            // The identifier is AddedDate, stored as datetime and GeneratedBy.Assigned, so
            // NHibernate never creates it. The caller must set it before saving, and two headers
            // sharing the same timestamp count as one entity within a session. TCUPHID is mapped
            // below only as an ordinary column.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.TCUPHID);
            Map(x => x.TCUPDateTime);
            Map(x => x.TSTHID);
            Map(x => x.BTransNo);
            Map(x => x.ShiftInchargeTokenNo);
            Map(x => x.ShiftTokenNo);
            Map(x => x.OperationShiftNumber);
            Map(x => x.LaneID);
            Map(x => x.ShiftID);
            Map(x => x.TMSSourceID);
            Map(x => x.TAMSOperationTypeID);
            Map(x => x.ShortageCollectedFrom);
            Map(x => x.CPAmount);
            Map(x => x.CashupCount);
            Map(x => x.MTAMSCPID);
            Map(x => x.MTAMSCPDatetime);
            Map(x => x.CPlazaID);
            Map(x => x.AddedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Map(x => x.RecashupAuthID);   // authority required to recashup, saved in history table
        }
    }
  
    /// <summary>
    /// One denomination line of a cash-up. It carries the TCUPHID of its header next to its own
    /// TCUPFID, with a Count and a CDAmount for that denomination. Virtual properties let
    /// NHibernate proxy it.
    /// </summary>
    public class ManualCashupProcessFooter
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long TCUPHID { get; set; }
        public virtual long TCUPFID { get; set; }
        public virtual int DeniminationID { get; set; }
        public virtual string DenoShortDesc { get; set; }
        public virtual int CurrencyTypeID { get; set; }
        public virtual string CurrencyType { get; set; }
        public virtual int Count { get; set; }
        public virtual decimal CDAmount { get; set; }
        /// <summary>
        /// Nullable, yet the mapping below uses it as the assigned identifier, so it has to hold a
        /// value before the row is saved.
        /// </summary>
        public virtual DateTime? AddedDate { get; set; }
    }

    /// <summary>
    /// Binds footer lines to TAMSCashupProcessF. The rows are tied to a header only through the
    /// plain TCUPHID column, not through a mapped association, so loading a header does not bring
    /// its footers with it.
    /// </summary>
    public class ManualCashupProcessFooterMapping : ClassMap<ManualCashupProcessFooter>
    {
        public ManualCashupProcessFooterMapping()
        {
            Table("TAMSCashupProcessF");
            // Same assigned-timestamp identity as the header mapping, so footer lines saved in one
            // session need distinct AddedDate values.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.TCUPHID);
            Map(x => x.TCUPFID);
            Map(x => x.DeniminationID);
            Map(x => x.DenoShortDesc);
            Map(x => x.CurrencyTypeID);
            Map(x => x.CurrencyType);
            Map(x => x.Count);
            Map(x => x.CDAmount);
        }
    }
    /// <summary>
    /// Row shape for payments on a lane shift. Journey, Fare, Class and Payment are held as text,
    /// and only Amount is numeric. It declares no identifier-like key beyond the project, plaza and
    /// shift token fields.
    /// </summary>
    public class ShowLaneOnlinePayment
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long ShiftTokenNo { get; set; }
        public virtual string TCUserID { get; set; }
        public virtual int PmethodID { get; set; }
        public virtual DateTime Date { get; set; }
        public virtual long ShiftNumber { get; set; }
        public virtual string LaneName { get; set; }
        public virtual string Journey { get; set; }
        public virtual string Fare { get; set; }
        public virtual string Class { get; set; }
        public virtual string Payment { get; set; }
        public virtual decimal Amount { get; set; }
        public virtual int IsOnlinePayment { get; set; }
    }

    /// <summary>
    /// Row for listing re-cashup declarations. Several keys appear twice, as a number and as text
    /// (nID/ID, nshid/shid, nbransno/bransno), and dates appear as strings beside DateTime forms
    /// (OperationDate/SOperationDate). Nothing in the class links these pairs, so whoever fills a
    /// row sets both sides.
    /// </summary>
    public class ShowReCashupDeclaration
    {
        public virtual int ProjectID  {get; set;}
        public virtual int PlazaID { get; set; }
        public virtual long nID { get; set; }
        public virtual int ShiftID { get; set; }
        public virtual string OperationDate { get; set; }
        public virtual string CashupDate { get; set; }
        public virtual long ShiftFloatNo { get; set; }
        public virtual string Shift { get; set; }
        public virtual decimal Amount { get; set; }
        public virtual int cpid { get; set; }
        public virtual bool ShowButton { get; set; }
        public virtual long nshid { get; set; }
        public virtual long nbransno { get; set; }
        public virtual string ID { get; set; }
        public virtual string shid { get; set; }
        public virtual string bransno { get; set; }
        public virtual string UserId { get; set; }
        /// <summary>
        /// Nullable, unlike SOperationDate, so a row can lack this date while still carrying its
        /// operation date.
        /// </summary>
        public virtual DateTime? SDate { get; set; }
        public virtual DateTime SOperationDate { get; set; }
    }
    /// <summary>
    /// Reprint detail row. Operation and cash-up dates are kept both as display text and as
    /// DateTime, and StartDate and EndDate are text only.
    /// </summary>
    public class RePrintCashupDetail
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int ShiftID { get; set; }
        public virtual int TCUserInfoID { get; set; }
        public virtual string OperationDate { get; set; }
        public virtual string CashupDate { get; set; }
        public virtual string UserId { get; set; }
        public virtual string Shift { get; set; }
        public virtual long ShiftFloatNo { get; set; }
        public virtual DateTime SOperationDate { get; set; }
        public virtual DateTime SCashupDate { get; set; }
        public virtual string StartDate { get; set; }
        public virtual string  EndDate { get; set; }
    }
 
    /// <summary>
    /// History copy of a cash-up header. It has the header's fields plus its own TCUPHHID and
    /// TCUPHHDateTimeDateTime, and TCUPHID still refers to the live header it came from.
    /// </summary>
    public class ReCashupDeclarationHistory
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long TCUPHHID { get; set; }
        public virtual DateTime? TCUPHHDateTimeDateTime { get; set; }
        public virtual long TCUPHID { get; set; }
        public virtual long TSTHID { get; set; }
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
        public virtual int MTAMSCPID { get; set; }
        public virtual DateTime? MTAMSCPDatetime { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
        public virtual int RecashupAuthID { get; set; }   // authority required to recashup
    }

    /// <summary>
    /// Binds the history header to TAMSCashupProcessHHistory, with the same column-per-property
    /// rule as the live header mapping.
    /// </summary>
    public class ReCashupDeclarationHistoryMapping : ClassMap<ReCashupDeclarationHistory>
    {
        public ReCashupDeclarationHistoryMapping()
        {
            Table("TAMSCashupProcessHHistory");
            // AddedDate is again the assigned identifier, so each history row saved in a session
            // needs its own timestamp.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.TCUPHHID);
            Map(x => x.TCUPHHDateTimeDateTime);
            Map(x => x.TCUPHID);
            Map(x => x.TSTHID);
            Map(x => x.BTransNo);
            Map(x => x.ShiftInchargeTokenNo);
            Map(x => x.ShiftTokenNo);
            Map(x => x.OperationShiftNumber);
            Map(x => x.LaneID);
            Map(x => x.ShiftID);
            Map(x => x.TMSSourceID);
            Map(x => x.TAMSOperationTypeID);
            Map(x => x.ShortageCollectedFrom);
            Map(x => x.CPAmount);
            Map(x => x.MTAMSCPID);
            Map(x => x.MTAMSCPDatetime);
            Map(x => x.CPlazaID);
            Map(x => x.AddedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Map(x => x.RecashupAuthID);   // authority required to recashup
        }
    }
    /// <summary>
    /// History denomination line. It links to its history header through TCUPHHID rather than
    /// TCUPHID and carries the TCUPFID of a footer line.
    /// </summary>
    public class ReCashupDeclarationHistoryFooter
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long TCUPHHID { get; set; }
        public virtual long TCUPFID { get; set; }
        public virtual int DeniminationID { get; set; }
        public virtual string DenoShortDesc { get; set; }
        public virtual int CurrencyTypeID { get; set; }
        public virtual string CurrencyType { get; set; }
        public virtual int Count { get; set; }
        public virtual decimal CDAmount { get; set; }
        public virtual DateTime? AddedDate { get; set; }
    }

    public class ReCashupDeclarationHistoryFooterMapping : ClassMap<ReCashupDeclarationHistoryFooter>
    {
        public ReCashupDeclarationHistoryFooterMapping()
        {
            // Id is declared before Table here. Fluent gathers every call in the constructor
            // before it builds the mapping, so this order has no effect.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Table("TAMSCashupProcessFHistory");
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.TCUPHHID);
            Map(x => x.TCUPFID);
            Map(x => x.DeniminationID);
            Map(x => x.DenoShortDesc);
            Map(x => x.CurrencyTypeID);
            Map(x => x.CurrencyType);
            Map(x => x.Count);
            Map(x => x.CDAmount);
        }
    }
}
