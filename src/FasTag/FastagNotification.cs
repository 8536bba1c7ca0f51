/*
 * Defines a notification record and a FluentNHibernate ClassMap that stores it in the
 * FastagNotification table. Each property maps to a column of the same name, except the key, which
 * is stored in TollRequestNo.
 */
using System;
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    /// <summary>
    /// Properties are virtual so NHibernate can subclass the entity for lazy-loading proxies.
    /// </summary>
    public class FastagNotification
    {
        public virtual int ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual string CCHTRANSACTIONID { get; set; }
        public virtual string TollZoneId { get; set; }
        public virtual DateTime? TransactionDateTime { get; set; }
        public virtual string NPCIErrCode { get; set; }
        public virtual string Result { get; set; }
        public virtual string TagID { get; set; }
        public virtual string TID { get; set; }
        public virtual string TClassID { get; set; }
        public virtual string VRN { get; set; }
        public virtual string VehicleType { get; set; }
        public virtual DateTime? AddedDate { get; set; }
    }

    public class FastagNotificationMapping : ClassMap<FastagNotification>
    {
        public FastagNotificationMapping()
        {
            // The int ID is assigned by the caller, never generated, so it must be set before
            // saving. Two objects with the same ID cannot both be attached to one session.
            Id(x => x.ID).Column("TollRequestNo").GeneratedBy.Assigned();

            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.CCHTRANSACTIONID);
            Map(x => x.TollZoneId);
            Map(x => x.TransactionDateTime);
            Map(x => x.NPCIErrCode);
            Map(x => x.Result);
            Map(x => x.TagID);
            Map(x => x.TID);
            Map(x => x.TClassID);
            Map(x => x.VRN);
            Map(x => x.VehicleType);
            // AddedDate alone gets an explicit NHibernate type name. The other DateTime? column
            // uses the type NHibernate infers.
            Map(x => x.AddedDate).CustomType("datetime");

            Table("FastagNotification");
        }
    }
}
