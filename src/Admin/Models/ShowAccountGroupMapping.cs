/*
 * Maps the listing shape of account groups, identifying each row by AddedDate while PAGroupID is
 * read as an ordinary column; PlazaName is mapped here, and no Table call is made.
 */
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class ShowAccountGroupMapping : ClassMap<ShowAccountGroup>
    {
        public ShowAccountGroupMapping()
        {
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ID).Column("PAGroupID");
            Map(x => x.PlazaID);
            Map(x => x.CPlazaID);
            Map(x => x.PlazaName);
            Map(x => x.AccountGroupName).Column("PAGroupName");
            Map(x => x.ShortName).Column("PAGroupShortName");
            Map(x => x.Active);
            Map(x => x.ProjectID);
        }
    }
}
