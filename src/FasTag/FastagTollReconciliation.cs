/*
 * Defines a toll reconciliation record and its FluentNHibernate mapping onto the
 * FastagTollReconciliation table, keyed by a caller-assigned string in TollRequestNo. Each row
 * pairs transaction details (zone, time, tag, TID, class and VRN) with response data (result, fare
 * type, fare, approval number and error code). It also holds request and response times, request
 * status and error, and two int flags. Every non-key property maps to a column of the same name.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class FastagTollReconciliation
    {
        /// <summary>
        /// Here the TollRequestNo key is a string, while FastagNotification maps a column of the
        /// same name as an int.
        /// </summary>
        public virtual string ID { get; set; }//TollRequestNo
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual string FastagTransactionNumber { get; set; }
        public virtual string TollZoneId { get; set; }
        public virtual DateTime? TransactionDateTime { get; set; }
        /// <summary>
        /// RespCode and ErrCode are non-nullable ints, so a NULL in either column cannot be loaded
        /// into them. TollFare is decimal? and can stay empty.
        /// </summary>
        public virtual int RespCode { get; set; }
        public virtual string Result { get; set; }
        public virtual string FareType { get; set; }
        public virtual decimal? TollFare { get; set; }
        public virtual string ApprovalNum { get; set; }
        public virtual int ErrCode { get; set; }
        public virtual string SettCurrency { get; set; }
        public virtual string TagID { get; set; }
        public virtual string TID { get; set; }
        public virtual string TClassID { get; set; }
        public virtual string VRN { get; set; }
        public virtual string VehicleType { get; set; }
        public virtual DateTime? RequestTime { get; set; }
        public virtual string RequestStatus { get; set; }
        public virtual string RequestError { get; set; }
        public virtual DateTime? ResponseTime { get; set; }
        /// <summary>
        /// IsViolation and IsFastagAudit are int flags that save as 0 when never set.
        /// </summary>
        public virtual int IsViolation { get; set; }
        public virtual int IsFastagAudit { get; set; }
    }
    public class FastagTollReconciliationMapping : ClassMap<FastagTollReconciliation>
    {
        public FastagTollReconciliationMapping()
        {
            Id(x => x.ID).Column("TollRequestNo").GeneratedBy.Assigned();

            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.FastagTransactionNumber);
            Map(x => x.TollZoneId);
            Map(x => x.TransactionDateTime);
            Map(x => x.RespCode);
            Map(x => x.Result);
            Map(x => x.FareType);
            Map(x => x.TollFare);
            Map(x => x.ApprovalNum);
            Map(x => x.ErrCode);
            Map(x => x.SettCurrency);
            Map(x => x.TagID);
            Map(x => x.TID);
            Map(x => x.TClassID);
            Map(x => x.VRN);
            Map(x => x.VehicleType);
            Map(x => x.RequestTime);
            Map(x => x.RequestStatus);
            Map(x => x.RequestError);
            Map(x => x.ResponseTime);
            Map(x => x.IsViolation);
            Map(x => x.IsFastagAudit);

            Table("FastagTollReconciliation");
        }
    }
}
