/*
 * Models a plaza payment means, with fare, mode-of-payment, validation and receipt flags stored as
 * ints plus audit fields, and maps it onto the MPlazaPaymentMeans table. The class does not
 * inherit BaseClass, so every audit property the map uses is declared here. Three properties are
 * renamed onto differently named columns; the rest use their own names as column names.
 */
using FluentNHibernate.Mapping;
using System;
using System.Linq.Expressions;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class PaymentMeans
    {

        public virtual int MTTPID { get; set; }
        public virtual int ProjectTypeID { get; set; }
        public virtual int ID { get; set; }
        /// <summary>
        /// Lower-case name kept so it differs from the class name; it is stored in the Description
        /// column.
        /// </summary>
        public virtual string paymentMeans { get; set; }
        public virtual string ShortName { get; set; }
        public virtual int IsFareReq { get; set; }
        public virtual int IsMOPIN { get; set; }
        public virtual int IsMOPOut { get; set; }
        public virtual int PaymentMethod { get; set; }
        public virtual int IsPOS { get; set; }
        public virtual int IsManual { get; set; }
        public virtual int IsValidation { get; set; }
        public virtual int IsDefaultMOPIN { get; set; }
        public virtual int DefaultMeanOut { get; set; }
        public virtual int IsBarcode { get; set; }
        public virtual int ValidateMOPIN { get; set; }
        public virtual int ValidateMOPOut { get; set; }
        public virtual int WimMOP { get; set; }
        public virtual int WOVMValue { get; set; }
        public virtual string ShortcutKey { get; set; }
        public virtual int IsReceiptPrint { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }

    }
    public class PaymentMeansMapping : ClassMap<PaymentMeans>
    {
        public PaymentMeansMapping()
        {
            // The key column is PaymentMeansID and its value is assigned by the caller, so a new
            // row needs ID set before saving.
            Id(x => x.ID).Column("PaymentMeansID").GeneratedBy.Assigned();
            // Only AddedDate is forced to the "datetime" type; ApprovedDate and ModifyDate keep
            // the default mapping of DateTime?.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.MTTPID);
            Map(x => x.ProjectTypeID);
            Map(x => x.paymentMeans).Column("Description");
            Map(x => x.ShortName).Column("ShortDescription");
            Map(x => x.IsFareReq);
            Map(x => x.IsMOPIN);
            Map(x => x.IsMOPOut);
            Map(x => x.PaymentMethod);
            Map(x => x.IsPOS);
            Map(x => x.IsManual);
            Map(x => x.IsValidation);
            Map(x => x.IsDefaultMOPIN);
            Map(x => x.DefaultMeanOut);
            Map(x => x.IsBarcode);
            Map(x => x.ValidateMOPIN);
            Map(x => x.ValidateMOPOut);
            Map(x => x.ShortcutKey);
            Map(x => x.WimMOP);
            Map(x => x.WOVMValue);
            Map(x => x.IsReceiptPrint);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            // ShowPaymentMeans maps the same table and key column, so both classes read the same
            // rows through different property sets.
            Table("MPlazaPaymentMeans");
        }
    }

}
