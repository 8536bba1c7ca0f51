/*
 * Maps OpeningQty to the plazahardwareopening table with Fluent NHibernate, one column per listed
 * property.
 */
using FluentNHibernate.Mapping;
using RalleLor.TMS.CommonLibrary.Inventry.Models;

namespace RalleLor.TMS.CommonLibrary.Inventry.Models
{
    public class OpeningQtyMapping : ClassMap <OpeningQty>
    {
        public OpeningQtyMapping()
        {
            // ID, stored in HDOPID, is the assigned NHibernate identity, so it must be set before
            // saving.
            Id(x => x.ID).Column("HDOPID").GeneratedBy.Assigned();

            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.LaneID);
            Map(x => x.MTTTIDHT);
            // HTypeID and AccessID are columns of the same row, so one row can carry both a
            // hardware type and an accessory key; nothing here decides which one applies.
            Map(x => x.HTypeID);
            Map(x => x.AccessID);
            Map(x => x.LaneConfigID); 
            Map(x => x.OPQTY);
            Map(x => x.AssetNo);
            Map(x => x.SerialNo);
            Map(x => x.Remarks);
            Map(x => x.AddedBy);
            Map(x => x.ModifyBy);
            Map(x => x.GrnNo);
            Map(x => x.Make);
            Map(x => x.Model);
            // ModifyDate and AddedDate name the datetime type explicitly, while PurchaseDate and
            // InstallationDate keep the mapping NHibernate infers.
            Map(x => x.ModifyDate).CustomType("datetime");
            Map(x => x.PurchaseDate);
            Map(x => x.InstallationDate);
            Map(x => x.MRP);

            Table("plazahardwareopening");
        }
    }
}
