using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Validation
{
    /// <summary>
    /// Identity is HTransactionNumber alone, and the caller must assign it before saving because
    /// NHibernate generates nothing.
    /// </summary>
    class LaneTransactionWIMAxleWtMapp : ClassMap<LaneTransactionWIMAxleWt>
    {
        public LaneTransactionWIMAxleWtMapp()
        {
            Table("LaneTransactionWIMAxleWt");
            Id(x => x.HTransactionNumber).Column("HTransactionNumber").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.WIMSequenceNo);
            Map(x => x.LaneTransactionNumber);
            Map(x => x.AxleNo);
            Map(x => x.AxleWeight);            
        }
    }
}
