/*
 * Defines a record of a faulty item received at a plaza, tied to project, lane, lane config access
 * and sub-equipment, with fault, serial and asset numbers, quantity, item source, repair and
 * approval fields, notification fields and audit fields. The FaultyReceivedMapping class maps it
 * with Fluent NHibernate to the plazafaultyrecieved table. Every property is virtual so NHibernate
 * can build proxies for the class.
 */
using System;
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.Inventry.Models
{
	    public class FaultyReceived
	    {
			public virtual Int32 ProjectID{ get; set; }
			public virtual Int32 PlazaID{ get; set; }
			public virtual Int32 LaneConfigAccessID{ get; set; }
			public virtual long ID{ get; set; }
			public virtual Int32 MTTHID{ get; set; }
			public virtual Int32 HTYPEID{ get; set; }
			public virtual Int32 LaneID{ get; set; }
			public virtual string FaultNumber{ get; set; }
			public virtual string SerialNo{ get; set; }
			public virtual string AssetNo{ get; set; }
			public virtual Int32 ReceivedQTY{ get; set; }
			public virtual string ItemSource{ get; set; }
			public virtual Int32 IsRepaired{ get; set; }
			public virtual Int32 AddedBy{ get; set; }
			public virtual DateTime? AddedDate{ get; set; }
			public virtual Int32 isApproved{ get; set; }
			public virtual DateTime? ApprovedDate{ get; set; }
			public virtual Int32 ApprovedBy{ get; set; }
			public virtual Int32 ModifyBy{ get; set; }
			public virtual DateTime? ModifyDate{ get; set; }
			public virtual Int32 NotificationBy{ get; set; }
			public virtual DateTime? NotificationDate{ get; set; }
			public virtual Int32 SubEquipID{ get; set; }
		}
	public class FaultyReceivedMapping : ClassMap<FaultyReceived>
	{
		public FaultyReceivedMapping()
		{
			// The ID property is stored in the GrnNo column, and its value is assigned by the
			// caller. Callers must set ID before saving, because NHibernate will not generate it.
			Id(x => x.ID).Column("GrnNo").GeneratedBy.Assigned();
			Map(x => x.ProjectID);
			Map(x => x.PlazaID);
			Map(x => x.LaneConfigAccessID);
			Map(x => x.MTTHID);
			Map(x => x.HTYPEID);
			Map(x => x.LaneID);
			Map(x => x.FaultNumber);
			Map(x => x.SerialNo);
			Map(x => x.AssetNo);
			Map(x => x.ReceivedQTY);
			Map(x => x.ItemSource);
			Map(x => x.IsRepaired);
			Map(x => x.AddedBy);
			// Each of the four nullable date columns gets the datetime type explicitly, and a null
			// date is stored as NULL.
			Map(x => x.AddedDate).CustomType("datetime");
			Map(x => x.isApproved);
			Map(x => x.ApprovedDate).CustomType("datetime");
			Map(x => x.ApprovedBy);
			Map(x => x.ModifyBy);
			Map(x => x.ModifyDate).CustomType("datetime");
			Map(x => x.NotificationBy);
			Map(x => x.NotificationDate).CustomType("datetime");
			Map(x => x.SubEquipID);
			Table("plazafaultyrecieved");
		}
	}

}
