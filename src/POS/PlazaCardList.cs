/*
 * Defines a card-number record for a plaza, with card type, status, CPlazaID, approval and audit
 * fields. The PlazaCardListMapping class maps it with Fluent NHibernate to the plazacardlist
 * table.
 */
using System;
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.POS
{
	
	    public class PlazaCardList
	    {
			public virtual Int32 ProjectID{ get; set; }
			public virtual Int32 PlazaID{ get; set; }
			public virtual string CardNo{ get; set; }
			public virtual Int32 CardTypeID{ get; set; }
			public virtual Int32 CardNoStatus{ get; set; }
			public virtual Int32 CPlazaID{ get; set; }
			public virtual Int32 AddedBy{ get; set; }
			public virtual DateTime? AddedDate{ get; set; }
			public virtual Int32 IsApproved{ get; set; }
			public virtual DateTime? ApprovedDate{ get; set; }
			public virtual Int32 ApprovedBy{ get; set; }
			public virtual Int32 ModifyBy{ get; set; }
			public virtual DateTime? ModifyDate{ get; set; }
		}
	public class PlazaCardListMapping : ClassMap<PlazaCardList>
	{
		public PlazaCardListMapping()
		{
			// CardNo itself is the assigned key, so each card number identifies one row and must
			// be set before saving.
			Id(x => x.CardNo).GeneratedBy.Assigned();
			Map(x => x.ProjectID);
			Map(x => x.PlazaID);
			Map(x => x.CardTypeID);
			Map(x => x.CardNoStatus);
			Map(x => x.CPlazaID);
			Map(x => x.AddedBy);
			Map(x => x.AddedDate).CustomType("datetime");
			Map(x => x.IsApproved);
			// Only AddedDate gets an explicit datetime type. ApprovedDate and ModifyDate use
			// NHibernate's default mapping for DateTime?.
			Map(x => x.ApprovedDate);
			Map(x => x.ApprovedBy);
			Map(x => x.ModifyBy);
			Map(x => x.ModifyDate);
			Table("plazacardlist");
		}
	}

}
