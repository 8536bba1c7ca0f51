using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Validation
{
    /// <summary>
    /// Identity is HTransactionNumber with AxleNo, one row per axle, and the caller must assign
    /// both before saving because NHibernate generates nothing. They must stay in step with
    /// LaneTransactionWIMAxleWt.Equals and GetHashCode.
    /// </summary>
    class LaneTransactionWIMAxleWtMapping : ClassMap<LaneTransactionWIMAxleWt>
    {
        public LaneTransactionWIMAxleWtMapping()
        {
            Table("LaneTransactionWIMAxleWt");
            CompositeId()
                .KeyProperty(x => x.HTransactionNumber, "HTransactionNumber")
                .KeyProperty(x => x.AxleNo, "AxleNo");
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.WIMSequenceNo);
            Map(x => x.LaneTransactionNumber);
            Map(x => x.AxleWeight);            
        }
    }
}
