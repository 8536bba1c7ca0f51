/*
 * Maps NewLaneReceiptMessage onto the same MLaneReceiptMessage table as LaneReceiptMessageMapping.
 * It is keyed by AddedDate instead of the four-column key, so those four columns become plain
 * properties.
 */
using FluentNHibernate.Mapping;
using RalleLor.TMS.CommonLibrary.Admin.Models;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class ShowNewLaneReceiptMessageMapping : ClassMap<NewLaneReceiptMessage>
    {
        public ShowNewLaneReceiptMessageMapping()
        {
            // Rows sharing an AddedDate count as one entity within a session, since it is the
            // identifier.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.MessageID);
            Map(x => x.PlazaID);
            Map(x => x.LaneID);
            Map(x => x.Direction);
            Map(x => x.CPlazaID);
            Map(x => x.MTTTID);
            Map(x => x.MessageTypeID);
            Map(x => x.LaneMessage).Column("ReceiptMessage");
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MLaneReceiptMessage");



        }
    }
}
