using System;

namespace RalleLor.TMS.CommonLibrary.Validation
{
    /// <summary>
    /// Class presenting LaneTransaction WIM Axle Weight
    /// </summary>
    public class LaneTransactionWIMAxleWt
    {
        public virtual Int32 ProjectID { get; set; }
        public virtual Int32 PlazaID { get; set; }
        public virtual Int64 LaneTransactionNumber { get; set; }
        public virtual Int64 HTransactionNumber { get; set; }
        public virtual Int64 WIMSequenceNo { get; set; }
        /// <summary>
        /// There is one row per axle. AxleNo is text, so sorting by it puts "10" before "2".
        /// </summary>
        public virtual String AxleNo { get; set; }
        public virtual Int32 AxleWeight { get; set; }
    }
}
