/*
 * Declares an internal class with no members and no mapping.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.TAMS.Models
{
    class ManualCashup
    {
    }
}
