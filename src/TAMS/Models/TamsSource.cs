/*
 * Declares the TamsSource entity and its FluentNHibernate mapping to table MTAMSSource, plus
 * ShowTamsSourceDetail, a separate shape that the mapping does not cover.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FluentNHibernate.Mapping;
using NHibernate;

namespace RalleLor.TMS.CommonLibrary.TAMS.Models
{
    #region TamsSourceMapping
    /// <summary>
    /// No ClassMap covers this class, and SourceName and ShortName exist only here, not on
    /// TamsSource.
    /// </summary>
    public class ShowTamsSourceDetail 
    {
        public virtual int ID { get; set; }
        public virtual string SourceDescp { get; set; }
        public virtual string SourceShortDescp { get; set; }
        public virtual string SourceName { get; set; }
        public virtual string ShortName { get; set; }
        public virtual int Active { get; set; }
    }
    
    /// <summary>
    /// Properties are virtual so NHibernate can build proxies of the entity, and the flag fields
    /// Active and IsApproved are plain ints.
    /// </summary>
    public class TamsSource
    {
        public virtual int ID { get; set; }
        public virtual string SourceDescp { get; set; }
        public virtual string SourceShortDescp { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual Nullable<DateTime> AddedDate { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual Nullable<DateTime> ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual Nullable<DateTime> ModifyDate { get; set; }
    }

    public class TamsSourceMapping : ClassMap<TamsSource>
    {
        public TamsSourceMapping()
        {
            // The key is assigned by the caller rather than generated and is stored in column
            // TAMSSourceID. AddedDate below uses the datetime custom type, while ApprovedDate and
            // ModifyDate keep the default mapping.
            this.Id(x => x.ID).Column("TAMSSourceID").GeneratedBy.Assigned();
            this.Map(x => x.SourceDescp);
            this.Map(x => x.SourceShortDescp);
            this.Map(x => x.Active);
            this.Map(x => x.AddedBy);
            this.Map(x => x.AddedDate).CustomType("datetime");
            this.Map(x => x.IsApproved);
            this.Map(x => x.ApprovedDate);
            this.Map(x => x.ApprovedBy);
            this.Map(x => x.ModifyBy);
            this.Map(x => x.ModifyDate);
            this.Table("MTAMSSource");
        }
    }
    #endregion
}
