/*
 * Records one lane's FASTag processing state, with its blacklist update and download times and its
 * int flags, and maps it to the LaneFastagProcess table through Fluent NHibernate.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class LaneFastagProcess
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int LaneID { get; set; }
        public virtual int MTTIDLT { get; set; }
        public virtual int LaneTypeID { get; set; }
        public virtual int IsUpdate { get; set; }
        public virtual DateTime? BlacklistUpdateTime { get; set; }
        public virtual DateTime? BlacklistDownloadTime { get; set; }
        public virtual int IsDataMove { get; set; }
        public virtual int IsBlackListReq { get; set; }
        public virtual int IsActive { get; set; }
        public virtual DateTime? AddedDate { get; set; }
    }

    public class LaneFastagProcessMapping : ClassMap<LaneFastagProcess>
    {
        public LaneFastagProcessMapping()
        {
            Table("LaneFastagProcess");

            // The row identity is AddedDate, not a lane ID. NHibernate tells rows apart by this
            // timestamp, so it must be set before saving, and two rows with the same AddedDate are
            // treated as the same entity within one session. ProjectID, PlazaID and LaneID are
            // ordinary columns.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.LaneID);
            Map(x => x.MTTIDLT);
            Map(x => x.LaneTypeID);
            Map(x => x.IsUpdate);
            Map(x => x.BlacklistUpdateTime);
            Map(x => x.BlacklistDownloadTime);
            Map(x => x.IsDataMove);
            Map(x => x.IsBlackListReq);
            Map(x => x.IsActive);
        }
    }
}
