/*
 * Maps TableMappingSave records to the rolewisetablepermission table with Fluent NHibernate; each
 * record pairs a UserRoleID with a TableID and a TruncateStatus, plus who added it and when.
 */
using FluentNHibernate;
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class TableMappingSave
    {
        public virtual int ID { get; set; }
        public virtual int UserRoleID { get; set; }
        public virtual int TableID { get; set; }
        public virtual int TruncateStatus { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        

    }

    public class TableMappingSaveMapping : ClassMap<TableMappingSave>
    {
        public TableMappingSaveMapping()
        {
            // The key is stored in RWTID with Assigned generation, so callers set ID themselves
            // before saving.
            Id(x => x.ID).Column("RWTID").GeneratedBy.Assigned();
            Map(x => x.UserRoleID);
            Map(x => x.TableID);
            Map(x => x.TruncateStatus);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Table("rolewisetablepermission");
        }
    }
}
