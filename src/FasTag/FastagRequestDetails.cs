/*
 * Defines a request-details record and its FluentNHibernate mapping onto the FastagRequestDetails
 * table. The record is keyed by a caller-assigned string stored in column RequestNo, and every
 * other property maps to a same-named column.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class FastagRequestDetails
    {
        public virtual string ID { get; set; }//RequestNo
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual DateTime? RequestTime { get; set; }
        /// <summary>
        /// FastagReqFileID is a plain int column, not an NHibernate reference, so loading a row
        /// does not load a FastagRequestMaster. That class keys the same column name with a string
        /// ID.
        /// </summary>
        public virtual int FastagReqFileID { get; set; }
        /// <summary>
        /// IsAcknowledge, IsRespClose and IsSystemProcessClose are int flags that save as 0 when
        /// never set.
        /// </summary>
        public virtual int IsAcknowledge { get; set; }
        public virtual int ResponseID { get; set; }
        public virtual string BankResNo { get; set; }
        public virtual DateTime? ResponseTime { get; set; }
        public virtual int TotalMsgCnt { get; set; }
        public virtual DateTime? ResponseEndTime { get; set; }
        public virtual int IsRespClose { get; set; }
        public virtual int IsSystemProcessClose { get; set; }
        public virtual string ProcessStatusDesc { get; set; }
    }
   
    public class FastagRequestDetailsMapping : ClassMap<FastagRequestDetails>
    {
        public FastagRequestDetailsMapping()
        {
            // NHibernate generates no key here, so ID must be set before the object is saved.
            Id(x => x.ID).Column("RequestNo").GeneratedBy.Assigned();

            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.RequestTime);
            Map(x => x.FastagReqFileID);
            Map(x => x.IsAcknowledge);
            Map(x => x.ResponseID);
            Map(x => x.BankResNo);
            Map(x => x.ResponseTime);
            Map(x => x.TotalMsgCnt);
            Map(x => x.ResponseEndTime);
            Map(x => x.IsRespClose);
            Map(x => x.IsSystemProcessClose);
            Map(x => x.ProcessStatusDesc);

            Table("FastagRequestDetails");
        }
    }
}
