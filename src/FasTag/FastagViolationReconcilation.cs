/*
 * Defines a violation reconciliation record and its FluentNHibernate mapping onto the
 * FastagViolationReconcilation table. The record is keyed by a caller-assigned string in
 * TollRequestNo, and every other property maps to a same-named column.
 */
using System;
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class FastagViolationReconcilation
    {
        public virtual string ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual string FastagTransactionNumber { get; set; }
        public virtual string TollZoneId { get; set; }
        public virtual DateTime? TransactionDateTime { get; set; }
        public virtual string ReqRespCode { get; set; }
        public virtual string ReqResult { get; set; }
        public virtual string RespCode { get; set; }
        /// <summary>
        /// RespResult is a non-nullable decimal and saves as 0 when unset, whereas RespCode and
        /// ReqResult are strings.
        /// </summary>
        public virtual decimal RespResult { get; set; }
        public virtual string ImagePreview { get; set; }
        /// <summary>
        /// RequestTime is stored as a string but ResponseTime as DateTime?, so comparing the two
        /// needs the string parsed first.
        /// </summary>
        public virtual string RequestTime { get; set; }
        public virtual string RequestStatus { get; set; }
        public virtual string RequestError { get; set; }
        public virtual DateTime? ResponseTime { get; set; }
    }
    public class FastagViolationReconcilationMapping : ClassMap<FastagViolationReconcilation>
    {
        public FastagViolationReconcilationMapping()
        {
            // NHibernate generates no key value, so ID must be set before saving.
            Id(x => x.ID).Column("TollRequestNo").GeneratedBy.Assigned();

            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.FastagTransactionNumber);
            Map(x => x.TollZoneId);
            Map(x => x.TransactionDateTime);
            Map(x => x.ReqRespCode);
            Map(x => x.ReqResult);
            Map(x => x.RespCode);
            Map(x => x.RespResult);
            Map(x => x.ImagePreview);
            Map(x => x.RequestTime);
            Map(x => x.RequestStatus);
            Map(x => x.RequestError);
            Map(x => x.ResponseTime);

            Table("FastagViolationReconcilation");
        }
    }
}
