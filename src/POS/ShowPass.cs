/*
 * A narrower view of table MPOSPassParameters, keyed by POSPPID like PassParameters. It adds a
 * PassType text column that PassParameters does not map, and it leaves out the approval and audit
 * columns.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.POS
{
    public class ShowPass
    {
        public ShowPass() { }

        public virtual int ID { get; set; }
        public virtual int MTTPASID { get; set; }
        public virtual int PassTypeID { get; set; }
        public virtual string PassType { get; set; }
        public virtual string Description { get; set; }
        public virtual string ShortDescription { get; set; }
        public virtual decimal FeeAmount { get; set; }
        public virtual int Active { get; set; }

    }

    public class ShowPassMapping : ClassMap<ShowPass>
    {
        public ShowPassMapping()
        {
            // Table is called before the member maps; FluentNHibernate collects the whole map
            // before use, so the order does not matter.
            Table("MPOSPassParameters");
            Id(x => x.ID).Column("POSPPID").GeneratedBy.Assigned();
            Map(x => x.MTTPASID);
            Map(x => x.PassTypeID);
            // Requires a PassType column in MPOSPassParameters; PassParameters never reads or
            // writes it.
            Map(x => x.PassType);
            Map(x => x.Description);
            Map(x => x.ShortDescription);
            Map(x => x.FeeAmount);
            Map(x => x.Active);
        }
    }
}
