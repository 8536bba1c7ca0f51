/*
 * Declares an empty class visible only within its assembly.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    class Modules
    {

    }

}
