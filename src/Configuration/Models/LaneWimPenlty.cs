/*
 * Holds a per-project WIM penalty setting (a description, MinPerValue and MaxPerValue bounds, a
 * MultiplyValue and an Active flag) and maps it through FluentNHibernate onto table
 * MLaneWIMPenltyPercen.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class LaneWimPenlty
    {
        public virtual int ProjectID { get; set; }
        public virtual int ID { get; set; }
        public virtual string WimDescription { get; set; }
        public virtual int MinPerValue { get; set; }
        public virtual int MaxPerValue { get; set; }
        public virtual int MultiplyValue { get; set; }
        public virtual int Active { get; set; }

    }

    public class LaneWimPenltyMapping : ClassMap<LaneWimPenlty>
    {
        public LaneWimPenltyMapping()
        {
            // The key is stored in column WimConfigID, not ID, and is assigned by the caller, so
            // ID must be set before saving.
            Id(x => x.ID).Column("WimConfigID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.WimDescription);
            Map(x => x.MinPerValue);
            Map(x => x.MaxPerValue);
            Map(x => x.MultiplyValue);
            Map(x => x.Active);
            Table("MLaneWIMPenltyPercen");
        }
    }
}
