/*
 * Maps an API configuration record (name, path, default request time, file ID, operation time)
 * plus its approval and audit columns to the FastagAPIConfig table through Fluent NHibernate.
 * FastagAPIConfig only holds values, and FastagAPIConfigMapping tells NHibernate which property is
 * the key and which column each property uses. Every property is virtual so NHibernate can build
 * proxy subclasses for lazy loading.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class FastagAPIConfig
    {
        public virtual System.Int32 ID { get; set; }
        public virtual string ApiName { get; set; }
        public virtual string ApiPath { get; set; }
        public virtual System.Int32 DefaultReqTime { get; set; }
        public virtual System.Int32 FastagReqFileID { get; set; }
        public virtual DateTime? OperationTime { get; set; }
        public virtual System.Int32 Active { get; set; }
        public virtual System.Int32 AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual System.Int32 IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual System.Int32 ApprovedBy { get; set; }
        public virtual System.Int32 ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
    }
    public class FastagAPIConfigMapping : ClassMap<FastagAPIConfig>
    {
        public FastagAPIConfigMapping()
        {
            // The key is stored in column APIID and is assigned, so NHibernate never generates it
            // and the caller must set ID before saving.
            Id(x => x.ID).Column("APIID").GeneratedBy.Assigned();
            Map(x => x.ApiName).Column("APIName");
            Map(x => x.ApiPath).Column("APIPath");
            // A Map with no Column call uses the property name as the column name, so renaming one
            // of these properties also renames the column it reads.
            Map(x => x.DefaultReqTime);
            Map(x => x.FastagReqFileID);
            Map(x => x.OperationTime);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // Only AddedDate is given the NHibernate type named datetime; the other nullable dates
            // use the default mapping for DateTime?.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("FastagAPIConfig");
        }
    }
}
