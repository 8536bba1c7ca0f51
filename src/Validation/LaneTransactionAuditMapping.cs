/*
 * Maps LaneTransactionAudit entities to the LaneTransactionAudit table with Fluent NHibernate. It
 * also declares LaneTransactionRevert, a plain data class that this mapping does not cover. The
 * mapping's constructor registers the identifier, each mapped property and the table name when
 * NHibernate builds its configuration.
 */
using FluentNHibernate.Mapping;
using RalleLor.TMS.CommonLibrary.Admin.Models;
using System;

namespace RalleLor.TMS.CommonLibrary.Validation
{
    class LaneTransactionAuditMapping : ClassMap<LaneTransactionAudit>
    {
        public LaneTransactionAuditMapping()
        {
            // The identifier is assigned rather than generated, so HTransactionNumber must be set
            // on a new audit row before it is saved.
            Id(x => x.HTransactionNumber).Column("HTransactionNumber").GeneratedBy.Assigned();

            // A Map call with no column name expects a column named after the property, so
            // renaming a property also changes the column NHibernate reads and writes.
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.OperationShiftNumber);
            Map(x => x.LaneTransactionNumber);
            Map(x => x.AuditClassID);
            Map(x => x.AuditSubClassID);
            Map(x => x.AuditAmount);
            Map(x => x.AmountDiference);
            Map(x => x.PMethodID);
            Map(x => x.OnLinePaymentID);
            Map(x => x.PaymentMeansID);
            Map(x => x.MTTTBSID);
            Map(x => x.BlackListTypeID);
            Map(x => x.AuditTransHID);
            Map(x => x.AuditDateTime);
            Map(x => x.AuditUserID);
            Map(x => x.AuditUserInfoID);
            Map(x => x.IsLaneWIMAudit);
            Map(x => x.IsLaneWIMCancel);
            Map(x => x.LaneWimAuditClassID);
            Map(x => x.LaneWimAuditSubClassID);
            Map(x => x.WIMPMethodID);
            Map(x => x.WimAuditAmount);
            Map(x => x.WIMPaidStatus);
            Map(x => x.RecommendForBlacklist);
            Map(x => x.MTTTCorID);
            Map(x => x.CorrectionTypeID);
            Map(x => x.TotalPaidAmount);
            Map(x => x.Remarks);

            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.CPlazaID);
            // Table names the target explicitly; placing it after the Map calls does not change
            // the result.
            Table("LaneTransactionAudit");
        }
    }



    /// <summary>
    /// Holds the details of one revert entry and is not mapped here. Its properties are not
    /// virtual, so a generated subclass cannot override them.
    /// </summary>
    public class LaneTransactionRevert
    {
        public int MyProperty { get; set; }
        public int ProjectID { get; set; }
        public int PlazaID { get; set; }
        public Int64 LaneTransactionNumber { get; set; }
        public Int32 MTTypeId { get; set; }
        public Int32 MTDescId { get; set; }
        public string Details { get; set; }
        public Int32 AddedBy { get; set; }
        public DateTime AddedDate { get; set; }
    }
}
