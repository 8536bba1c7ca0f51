/*
 * Maps TruncateTableSave to tabletruncate_history, keyed by the caller-assigned TTHID;
 * TruncateDate gets an explicit datetime type and the other fields map by name.
 */
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class TruncateTableSaveMapping : ClassMap<TruncateTableSave>
    {
        public TruncateTableSaveMapping()
        {
            Id(x => x.ID).Column("TTHID").GeneratedBy.Assigned();
            Map(x => x.UserRoleID);
            Map(x => x.TableID);
            Map(x => x.TruncateBy);
            Map(x => x.TruncateDate).CustomType("datetime");
            Table("tabletruncate_history");
        }
    }
}
