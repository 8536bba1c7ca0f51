/*
 * Two shapes of a lane receipt message row. LaneReceiptMessage is identified by the four values
 * MessageID, PlazaID, LaneID and Direction. It overrides Equals and GetHashCode over exactly those
 * four, which the composite key declared in LaneReceiptMessageMapping relies on.
 * NewLaneReceiptMessage repeats the same properties without the equality overrides and is mapped
 * by ShowNewLaneReceiptMessageMapping with AddedDate as its key.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class LaneReceiptMessage
    {
        public virtual int MessageID { set; get; }
        public virtual int PlazaID { set; get; }
        public virtual int LaneID { set; get; }
        public virtual int Direction { set; get; }
        public virtual int CPlazaID { set; get; }
        public virtual int MTTTID { set; get; }
        public virtual int MessageTypeID { set; get; }
        public virtual string LaneMessage { set; get; }
        public virtual int Active { set; get; }
        public virtual DateTime? AddedDate { set; get; }
        public virtual int AddedBy { set; get; }
        public virtual int IsApproved { set; get; }
        public virtual DateTime? ApprovedDate { set; get; }
        public virtual int ApprovedBy { set; get; }
        public virtual int ModifyBy { set; get; }
        public virtual DateTime? ModifyDate { set; get; }

        /// <summary>
        /// Two instances are equal when their runtime types match and all four key values agree.
        /// Other fields, including the message text, are ignored. Null or an instance of a subclass
        /// gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            LaneReceiptMessage other = (LaneReceiptMessage)obj;

            return (this.MessageID == other.MessageID) && (this.PlazaID == other.PlazaID) && (this.LaneID == other.LaneID) && (this.Direction == other.Direction);
        }

        // override object.GetHashCode
        public override int GetHashCode()
        {
            // XOR of the four key hashes keeps equal objects hashing alike, as Equals requires. An
            // int hashes to its own value, so for example MessageID 1, PlazaID 3, LaneID 3,
            // Direction 0 gives 1^3^3^0 = 1.
            var hash = MessageID.GetHashCode();
            hash ^= PlazaID.GetHashCode();
            hash ^= LaneID.GetHashCode();
            hash ^= Direction.GetHashCode();
            return hash;
        }
    }

    /// <summary>
    /// Same fields as LaneReceiptMessage but with default reference equality, so instances compare
    /// by identity.
    /// </summary>
    public class NewLaneReceiptMessage
    {
        public virtual int MessageID { set; get; }

        public virtual int PlazaID { set; get; }

        public virtual int LaneID { set; get; }

        public virtual int Direction { set; get; }

        public virtual int CPlazaID { set; get; }

        public virtual int MTTTID { set; get; }

        public virtual int MessageTypeID { set; get; }

        public virtual string LaneMessage { set; get; }

        public virtual int Active { set; get; }

        public virtual DateTime? AddedDate { set; get; }

        public virtual int AddedBy { set; get; }

        public virtual int IsApproved { set; get; }

        public virtual DateTime? ApprovedDate { set; get; }

        public virtual int ApprovedBy { set; get; }

        public virtual int ModifyBy { set; get; }

        public virtual DateTime? ModifyDate { set; get; }
    }
}
