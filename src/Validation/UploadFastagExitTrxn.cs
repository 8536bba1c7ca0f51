/*
 * Holds one FASTag exit transaction row, keeping the lane transaction number both as a long and as
 * the string LaneTransactionNo. The timestamp appears as a nullable TDateTime and as the string
 * TrxnDateTime. Each class ID comes paired with its text.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.Validation
{    
    public class UploadFastagExitTrxn         
    {
        public virtual long LaneTransactionNumber { get; set; }
        public virtual string LaneTransactionNo { get; set; }
        public virtual long HTransactionNumber { get; set; }
        /// <summary>
        /// StartDate, EndDate and TrxnDateTime are plain non-virtual strings, unlike the other
        /// members.
        /// </summary>
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public virtual DateTime? TDateTime { get;  set; }
        public string TrxnDateTime { get; set; }
        public virtual int LaneID { get;  set; }
        public virtual string CardID { get;  set; }
        public virtual string TIDNo { get;  set; }
        /// <summary>
        /// Each numeric ID (TC subclass, AVC subclass, tag class) is stored next to its text form
        /// in the following property.
        /// </summary>
        public virtual int TCSubClassID { get;  set; }
        public virtual string TCSubclass { get; set; }
        public virtual int AVCSubClassID { get;  set; }
        public virtual string AVCSubclass { get; set; }
        public virtual int TagClassID { get;  set; }
        public virtual string TagClass { get; set; }
        public virtual string ATTRIBUTE_4 { get; set; }
        public virtual int SubClassID { get;  set; }
        public virtual int MPMCID { get;  set; }
    }
}
