/*
 * Provides a display-oriented read of payment means, mapped onto the same MPlazaPaymentMeans table
 * and PaymentMeansID key that PaymentMeans uses. It drops MTTPID and all audit fields, but adds
 * ProjectType and PaymentMethods text columns, so loading through this map needs those columns to
 * exist in the table or view it queries. NHibernate treats the two classes as separate entity
 * types, so the same row loaded through each gives two unrelated objects.
 */
using FluentNHibernate.Mapping;
using System.Linq.Expressions;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class ShowPaymentMeans
    {
        public virtual int ProjectTypeID { get; set; }
        /// <summary>
        /// Text column that sits beside the numeric ProjectTypeID; this map does not join it to
        /// anything.
        /// </summary>
        public virtual string ProjectType { get; set; }
        /// <summary>
        /// A string column named PaymentMethods, separate from the int PaymentMethod property
        /// below.
        /// </summary>
        public virtual string PaymentMethods { get; set; }
        public virtual int ID { get; set; }
        public virtual string paymentMeans { get; set; }
        public virtual string ShortName { get; set; }
        public virtual string ShortcutKey { get; set; }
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
        public virtual int Active { get; set; }
        public virtual int IsReceiptPrint { get; set; }
    }
    public class ShowPaymentMeansMapping : ClassMap<ShowPaymentMeans>
    {
        public ShowPaymentMeansMapping()
        {
            // Same key column and assigned generator as in PaymentMeansMapping.
            Id(x => x.ID).Column("PaymentMeansID").GeneratedBy.Assigned();
            Map(x => x.ProjectTypeID);
            Map(x => x.ProjectType);
            Map(x => x.PaymentMethods);
            // As in PaymentMeans, paymentMeans and ShortName read the Description and
            // ShortDescription columns.
            Map(x => x.paymentMeans).Column("Description");
            Map(x => x.ShortName).Column("ShortDescription");
            Map(x => x.ShortcutKey);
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
            Map(x => x.WimMOP);
            Map(x => x.WOVMValue);
            Map(x => x.Active);
            Map(x => x.IsReceiptPrint);
            Table("MPlazaPaymentMeans");
        }
    }

}
