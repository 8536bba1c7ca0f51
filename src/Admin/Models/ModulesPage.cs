/*
 * ModulesPage describes one page row of MModulesPage, and its Fluent NHibernate map keys each row
 * on PageID.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class ModulesPage
    {
        public virtual int PlazaID { get; set; }
        public virtual int ModuleID { get; set; }
        public virtual int GroupID { get; set; }
        public virtual int PageID { get; set; }
        public virtual string PageURL { get; set; }
        public virtual string Description { get; set; }
        public virtual int Active { get; set; }
    }

    public class ModulesPageMapper : ClassMap<ModulesPage>
    {
        public ModulesPageMapper()
        {

            Table("MModulesPage");

            // Increment makes NHibernate hand out PageID values itself: it reads the table's
            // current maximum and counts up in memory from there, so it only stays unique while
            // nothing else inserts rows into this table.
            Id(x => x.PageID).GeneratedBy.Increment();
            Map(x => x.ModuleID);
            Map(x => x.GroupID);
            Map(x => x.PlazaID);
            Map(x => x.PageURL);
            Map(x => x.Description);
            Map(x => x.Active);
        }
    }
}
