/*
 * A sundry entity and its FluentNHibernate class map onto table POSSundryList, with the key in
 * column SundryID. The class name differs from both the file and the table, so queries name
 * SundryList while SQL names POSSundryList. Properties are virtual so NHibernate can proxy them.
 * GetSundryList carries a flat subset of these columns.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.POS
{
    public class SundryList
    {
        public SundryList() { }

        public virtual int ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        /// <summary>
        /// Mapped as a plain int column rather than an NHibernate reference, so loading a
        /// SundryList never loads a POSAccountGroup. Joining the two is left to the caller.
        /// </summary>
        public virtual int PAGroupID { get; set; }
        public virtual int SNo { get; set; }
        public virtual int PaymentClearanceStatus { get; set; }
        public virtual int PMethodID { get; set; }
        public virtual string Descriptions { get; set; }
        public virtual string BankName { get; set; }
        public virtual string DraftNo { get; set; }
        public virtual string RTGSNumber { get; set; }
        public virtual DateTime? DraftDate { get; set; }
        public virtual DateTime? DraftCreationDate { get; set; }
        public virtual decimal Amount { get; set; }
        /// <summary>
        /// Stored independently of Amount. Nothing in this class derives one from the other, so
        /// callers keep both values consistent.
        /// </summary>
        public virtual decimal BalanceAmt { get; set; }
        public virtual int SundryStatus { get; set; }
        public virtual int IsCashup { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
    }

    public class SundryListMapping : ClassMap<SundryList>
    {
        public SundryListMapping()
        {
            // Assigned key: the caller supplies ID before saving. Two new objects with the same ID
            // collide on insert.
            Id(x => x.ID).Column("SundryID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.PAGroupID);
            Map(x => x.SNo);
            Map(x => x.PaymentClearanceStatus);
            Map(x => x.PMethodID);
            Map(x => x.Descriptions);
            Map(x => x.BankName);
            Map(x => x.DraftNo);
            Map(x => x.RTGSNumber);
            Map(x => x.DraftDate);
            Map(x => x.DraftCreationDate);
            Map(x => x.Amount);
            Map(x => x.BalanceAmt);
            Map(x => x.SundryStatus);
            Map(x => x.IsCashup);
            Map(x => x.AddedBy);
            // AddedDate alone uses the explicit "datetime" type; DraftDate, DraftCreationDate,
            // ApprovedDate and ModifyDate use default mapping.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("POSSundryList");
        }
    }
}
