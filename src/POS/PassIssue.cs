/*
 * A pass-issue entity mapped by FluentNHibernate onto table "postransactions". The columns match
 * PosTransactions, plus MTTTPOSTranTypeID and TransactionTypeid. TransactionID,
 * OperationShiftNumber, AccountID and ReceiptNumber are long here rather than int. Writing a pass
 * issue through this class therefore fills the same transaction columns that PosTransactions
 * reads. Both classes use assigned keys, so the caller supplies TransactionID before saving.
 */
using FluentNHibernate.Mapping;
using System;


namespace RalleLor.TMS.CommonLibrary.POS
{
    public class PassIssue
    {
        public PassIssue() { }

        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        /// <summary>
        /// The key is the TransactionID property itself; this class has no ID property.
        /// </summary>
        public virtual long TransactionID { get; set; }
        public virtual long OperationShiftNumber { get; set; }
        public virtual DateTime? TransactionDate { get; set; }
        public virtual int LaneID { get; set; }
        public virtual int OperationID { get; set; }
        public virtual int Accounttype { get; set; }
        /// <summary>
        /// Declared long, so account ids above Int32.MaxValue survive here but cannot be read
        /// through PosTransactions.AccountID, which is int.
        /// </summary>
        public virtual long AccountID { get; set; }
        public virtual int SundryID { get; set; }
        public virtual int PMethodID { get; set; }
        public virtual int FareID { get; set; }
        public virtual int MPFCHID { get; set; }
        public virtual int PaymentMeansTypeID { get; set; }
        public virtual decimal FareAmount { get; set; }
        public virtual decimal PaidAmount { get; set; }
        public virtual int TripsID { get; set; }
        public virtual int Trips { get; set; }
        public virtual long ReceiptNumber { get; set; }
        public virtual int IsReceiptPrint { get; set; }
        public virtual string Remarks { get; set; }
        public virtual DateTime? ValidFrom { get; set; }
        public virtual DateTime? ValidUpTO { get; set; }
        /// <summary>
        /// One of the two columns PassIssue maps beyond PosTransactions; the other is
        /// TransactionTypeid. Rows written through PosTransactions leave both unset by that class.
        /// </summary>
        public virtual int MTTTPOSTranTypeID { get; set; }
        /// <summary>
        /// Spelled TransactionTypeid, which is also its column name. ShowPassIssueDtl carries a
        /// field with the same spelling.
        /// </summary>
        public virtual int TransactionTypeid { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
    }

    public class PassIssueMapping : ClassMap<PassIssue>
    {
        public PassIssueMapping()
        {
            // No Column call, so the key column is named TransactionID after the property. The
            // Assigned generator means NHibernate will not number new rows.
            Id(x => x.TransactionID).GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.OperationShiftNumber);
            Map(x => x.TransactionDate);
            Map(x => x.LaneID);
            Map(x => x.OperationID);
            Map(x => x.Accounttype);
            Map(x => x.AccountID);
            Map(x => x.SundryID);
            Map(x => x.PMethodID);
            Map(x => x.FareID);
            Map(x => x.MPFCHID);
            Map(x => x.PaymentMeansTypeID);
            Map(x => x.FareAmount);
            Map(x => x.PaidAmount);
            Map(x => x.TripsID);
            Map(x => x.Trips);
            Map(x => x.ReceiptNumber);
            Map(x => x.IsReceiptPrint);
            Map(x => x.Remarks);
            Map(x => x.ValidFrom);
            Map(x => x.ValidUpTO);
            Map(x => x.MTTTPOSTranTypeID);
            Map(x => x.TransactionTypeid);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // AddedDate is the only date given the explicit "datetime" type.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            // The table name is written in lower case, while PosTransactions writes
            // "POSTransactions".
            Table("postransactions");
        }
    }
}
