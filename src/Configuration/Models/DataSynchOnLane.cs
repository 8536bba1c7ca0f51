/*
 * Holds one lane's configuration row and maps it with Fluent NHibernate onto the
 * MLaneConfiguration table, with ID stored in the TollLaneID column.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class DataSynchOnLane
    {
        public virtual int ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual string LaneName { get; set; }
        public virtual string AliasName { get; set; }
        public virtual string LaneIP { get; set; }
        public virtual string LaneDatabaseName { get; set; }
        /// <summary>
        /// IsSend has no Map entry in the mapping below, so NHibernate neither loads nor saves it.
        /// </summary>
        public virtual int IsSend { get; set; }



    }

    public class DataSynchOnLaneMapping : ClassMap<DataSynchOnLane>
    {
        public DataSynchOnLaneMapping()
        {
            // Assigned keys are never generated by NHibernate, so ID must be set before saving.
            Id(x => x.ID).Column("TollLaneID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.LaneName);
            Map(x => x.AliasName);
            Map(x => x.LaneIP);
            Map(x => x.LaneDatabaseName);
            Table("MLaneConfiguration");
        }
    }
}
