/*
 * Persists blacklist responses as a header and its detail rows through Fluent NHibernate.
 * FastagBlackListRespHeader holds one response's transaction data, message counters and exception
 * fields, keyed by an assigned string in column FasTagRHID. FastagBlackListRespDetails holds one
 * tag's status, keyed by FasTagRHID and TagID together. Its Equals and GetHashCode use those same
 * two values, so detail objects are treated as equal exactly when they share that key.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    #region Class_FastagBlackListRespHeader
    /// <summary>
    /// Counters for requests, messages and tags, plus the exception code, result, priority and
    /// description for one response.
    /// </summary>
    public class FastagBlackListRespHeader
    {
        public virtual string ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int RequestNo { get; set; }
        public virtual DateTime? FasTagHederTime { get; set; }
        public virtual string TxnID { get; set; }
        public virtual DateTime? FasTagTxnTime { get; set; }
        public virtual int MsgNum { get; set; }
        public virtual string RespCode { get; set; }
        public virtual string Result { get; set; }
        public virtual int SuccessReqCnt { get; set; }
        public virtual int TotalReqCnt { get; set; }
        public virtual int TotalMsgCnt { get; set; }
        public virtual int TotalTagsInMsg { get; set; }
        public virtual int TotalTagsInResponse { get; set; }
        public virtual string excCode { get; set; }
        public virtual string excResult { get; set; }
        public virtual string excPriority { get; set; }
        public virtual string excDesc { get; set; }
        public virtual DateTime? lastupdatedTime { get; set; }
        public virtual DateTime? AddedDateTime { get; set; }
    }
    public class FastagBlackListRespHeaderMapping : ClassMap<FastagBlackListRespHeader>
    {
        public FastagBlackListRespHeaderMapping()
        {
            // Assigned string key, so the caller must set ID before saving. The same column name,
            // FasTagRHID, forms half of the details key.
            Id(x => x.ID).Column("FasTagRHID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.RequestNo);
            // The property keeps the name FasTagHederTime, and with no Column call that is also
            // its column name.
            Map(x => x.FasTagHederTime);
            Map(x => x.TxnID);
            Map(x => x.FasTagTxnTime);
            Map(x => x.MsgNum);
            Map(x => x.RespCode);
            Map(x => x.Result);
            Map(x => x.SuccessReqCnt);
            Map(x => x.TotalReqCnt);
            Map(x => x.TotalMsgCnt);
            Map(x => x.TotalTagsInMsg);
            Map(x => x.TotalTagsInResponse);
            Map(x => x.excCode);
            Map(x => x.excResult);
            Map(x => x.excPriority);
            Map(x => x.excDesc);
            Map(x => x.lastupdatedTime);
            Map(x => x.AddedDateTime);
            Table("FastagBlackListRespHeader");
        }
    }
    #endregion

    #region Blacklist Response Details
    /// <summary>
    /// Status, excCode and Priority of one tag within one response, identified by ID and TagID.
    /// </summary>
    public class FastagBlackListRespDetails
    {
        public virtual string ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual string TagID { get; set; }
        public virtual string Status { get; set; }
        public virtual string excCode { get; set; }
        public virtual int Priority { get; set; }
        public virtual DateTime? UpdatedTime { get; set; }

        /// <summary>
        /// Equal only for the exact same runtime type and the same ID and TagID. All other fields
        /// are ignored, and null gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            FastagBlackListRespDetails other = (FastagBlackListRespDetails)obj;

            // String equality compares by value, so two details whose ID and TagID are both null
            // are equal.
            return (this.ID == other.ID) && (this.TagID == other.TagID);
        }

        public override int GetHashCode()
        {
            // Null counts as an empty string, so hashing never throws. Objects equal under Equals
            // always hash alike, but the XOR is symmetric, so swapping the two values gives the
            // same hash, which only causes a collision.
            return (ID ?? "").GetHashCode() ^ (TagID ?? "").GetHashCode();
        }
    }
    public class FastagBlackListRespDetailsMapping : ClassMap<FastagBlackListRespDetails>
    {
        public FastagBlackListRespDetailsMapping()
        {
            // ID and TagID together are the key of this table: one details row per tag of a
            // FasTagRHID. They must stay in step with Equals and GetHashCode.
            CompositeId()
                .KeyProperty(x => x.ID, "FasTagRHID")
                .KeyProperty(x => x.TagID, "TagID");
            // Non-key columns keep their property names.
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.Status);
            Map(x => x.excCode);
            Map(x => x.Priority);
            Map(x => x.UpdatedTime);
            Table("FastagBlackListRespDetails");
        }
    }
    #endregion
}
