/*
 * Same shape as the string-keyed dropdown mapping, with the integer index as id.
 */
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class CommonDropdownMapping : ClassMap<CommonDropdown>
    {
        public CommonDropdownMapping()
        {
            Id(x => x.index);
            Map(x => x.value);
        }
    }
}
