/*
 * Maps TruncateTable records to the TruncateTableData table with Fluent NHibernate, holding each
 * table's name, type and TruncateStatus along with add and modify audit fields.
 */
using FluentNHibernate;
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class TruncateTable
    {
        public virtual int ID { get; set; }
        public virtual string TableType { get; set; }
        public virtual string TableName { get; set; }
        public virtual int TruncateStatus { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }

    }

    public class TruncateTableMapping : ClassMap<TruncateTable>
    {
        public TruncateTableMapping()
        {
            // ID lives in the TableID column with Assigned generation, so the caller sets it;
            // TableMappingSave refers to tables through a TableID field of the same name.
            Id(x => x.ID).Column("TableID").GeneratedBy.Assigned();
            Map(x => x.TableName);
            Map(x => x.TableType);
            Map(x => x.TruncateStatus);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("TruncateTableData");
        }
    }
}
