/*
 * Maps a lane name with active and approval flags onto a table keyed by TollLaneID, whose values
 * NHibernate generates.
 */
using System;
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class PlazaLaneConfiguration
    {
        public virtual int ID { get; set; }
        public virtual string LaneName { get; set; }
        public virtual int Active { get; set; }
        public virtual int IsApproved { get; set; }

    }
    public class PlazaLaneConfigurationMapping : ClassMap<PlazaLaneConfiguration>
    {
        public PlazaLaneConfigurationMapping()
        {
            // CustomSqlType only affects generated schema DDL; Increment makes NHibernate compute
            // the next key itself from the highest existing value rather than reading one back
            // from the database.
            Id(x => x.ID).Column("TollLaneID").CustomSqlType("INT IDENTITY(1,1)").Not.Nullable().GeneratedBy.Increment();
            Map(x => x.LaneName);
            Map(x => x.Active);
            Map(x => x.IsApproved);
            Table("MPlazaLaneConfiguration_NotUsed");
        }
    }
}
