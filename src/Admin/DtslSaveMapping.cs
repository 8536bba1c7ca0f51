/*
 * Maps DtslSave onto dtsltableslist; the TableValue key is assigned, so it must be set before
 * saving, and other properties map by name.
 */
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.Admin
{
    public class DtslSaveMapping : ClassMap<DtslSave>
    {
        public DtslSaveMapping()
        {
            Id(x => x.TableValue).GeneratedBy.Assigned();
            Map(x => x.TablesName);
            Map(x => x.LaneNo);
            Map(x => x.TFDStatus);
            Table("dtsltableslist");
        }
    }
}
