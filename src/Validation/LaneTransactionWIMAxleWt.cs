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

        /// <summary>
        /// Equal only for the exact same runtime type and the same HTransactionNumber and AxleNo.
        /// All other fields are ignored, and null gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            LaneTransactionWIMAxleWt other = (LaneTransactionWIMAxleWt)obj;

            return (this.HTransactionNumber == other.HTransactionNumber) && (this.AxleNo == other.AxleNo);
        }

        public override int GetHashCode()
        {
            return HTransactionNumber.GetHashCode() ^ (AxleNo ?? "").GetHashCode();
        }
    }
}
