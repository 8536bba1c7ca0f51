/*
 * Maps CommonCustomDropdown with index as the id; with no Table call, the default table name is
 * used.
 */
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class CommonCustomDropdownMapping : ClassMap<CommonCustomDropdown>
    {
        public CommonCustomDropdownMapping()
        {
            Id(x => x.index);
            Map(x => x.value);
        }
    }
}
