/*
 * Maps LaneReceiptMessage onto MLaneReceiptMessage with a four-column composite key, and stores
 * the message text in column ReceiptMessage.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class LaneReceiptMessageMapping : ClassMap<LaneReceiptMessage>
    {
        public LaneReceiptMessageMapping()
        {
            // A composite key depends on Equals and GetHashCode on the entity, which
            // LaneReceiptMessage overrides over these same four properties. Changing the key on
            // one side without the other breaks identity lookups.
            CompositeId()
                .KeyProperty(x => x.MessageID, "MessageID")
                .KeyProperty(x => x.PlazaID, "PlazaID")
                .KeyProperty(x => x.LaneID, "LaneID")
                .KeyProperty(x => x.Direction, "Direction");
            Map(x => x.CPlazaID);
            Map(x => x.MTTTID);
            Map(x => x.MessageTypeID);
            Map(x => x.LaneMessage).Column("ReceiptMessage");
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime"); ;
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);


            Table("MLaneReceiptMessage");
            
       }

        
    }
}
