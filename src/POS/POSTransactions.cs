/*
 * A POS transaction entity mapped by FluentNHibernate to table POSTransactions, with its key in
 * column TransactionID. PassIssue maps the same column names onto a table written
 * "postransactions". It declares TransactionID, OperationShiftNumber, AccountID and ReceiptNumber
 * as long and adds two transaction-type columns. Here those four fields are int, so a stored value
 * beyond Int32 range fits PassIssue but not this class.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.POS
{
    public class PosTransactions
    {
        public PosTransactions() { }

        public virtual int ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int OperationShiftNumber { get; set; }
        public virtual DateTime? TransactionDate { get; set; }
        public virtual int LaneID { get; set; }
        public virtual int OperationID { get; set; }
        /// <summary>
        /// Both the property and the column are spelled Accounttype. Renaming the property also
        /// changes the column name the map uses unless a Column call is added.
        /// </summary>
        public virtual int Accounttype { get; set; }
        public virtual int AccountID { get; set; }
        public virtual int SundryID { get; set; }
        public virtual int PMethodID { get; set; }
        public virtual int FareID { get; set; }
        public virtual int MPFCHID { get; set; }
        public virtual int PaymentMeansTypeID { get; set; }
        /// <summary>
        /// FareAmount and PaidAmount are stored separately. Nothing here computes a balance or
        /// checks that they match.
        /// </summary>
        public virtual decimal FareAmount { get; set; }
        public virtual decimal PaidAmount { get; set; }
        public virtual int TripsID { get; set; }
        public virtual int Trips { get; set; }
        public virtual int ReceiptNumber { get; set; }
        public virtual int IsReceiptPrint { get; set; }
        public virtual string Remarks { get; set; }
        public virtual DateTime? ValidFrom { get; set; }
        /// <summary>
        /// The column name follows the property spelling, ValidUpTO, because no Column override is
        /// given.
        /// </summary>
        public virtual DateTime? ValidUpTO { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
    }

    public class PosTransactionsMapping : ClassMap<PosTransactions>
    {
        public PosTransactionsMapping()
        {
            // Assigned generator: ID must be set before saving, and it maps to column
            // TransactionID rather than a column named ID.
            Id(x => x.ID).Column("TransactionID").GeneratedBy.Assigned();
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
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // Only AddedDate is given the explicit "datetime" type among the transaction's date
            // fields.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate); 
            Table("POSTransactions");
        }
    }
}
