/*
 * Defines a history row for a POS user account, and the UsersAccountHistoryMapping class maps it
 * with Fluent NHibernate to the posusersaccount_history table. Its fields mirror UsersAccount,
 * except that MTTTCActTypeID and AccountTypeID take the place of MTTTPassTypeID and PassTypeID and
 * there is no UserAccountValidity. Each row has its own key, AccountHID, and carries the account's
 * id in a plain AccountID column.
 */
using System;
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.POS
{
	    public class UsersAccountHistory
	    {
			public virtual Int32 ID{ get; set; }
			/// <summary>
			/// AccountID is an ordinary column with no unique constraint in this mapping, so
			/// several history rows can share one account id.
			/// </summary>
			public virtual Int32 AccountID{ get; set; }
			public virtual Int32 ProjectID{ get; set; }
			public virtual Int32 PlazaID{ get; set; }
			public virtual Int32 MTTTCActTypeID{ get; set; }
			public virtual Int32 AccountTypeID{ get; set; }
			public virtual string UserName{ get; set; }
			public virtual char Sex{ get; set; }
			public virtual DateTime? DOB{ get; set; }
			public virtual string MobileNumber{ get; set; }
			public virtual string PhoneNumber{ get; set; }
			public virtual string Email{ get; set; }
			public virtual string Address{ get; set; }
			public virtual string PhotographPath{ get; set; }
			public virtual string VehiclePhotoPath{ get; set; }
			public virtual Int32 IsPrivateVehicle{ get; set; }
			public virtual Int32 GroupID{ get; set; }
			public virtual string CardID{ get; set; }
			public virtual Int32 ClassID{ get; set; }
			public virtual Int32 SubClassID{ get; set; }
			public virtual Int32 PaymentMeansTypeID{ get; set; }
			public virtual Int32 IsDoc{ get; set; }
			public virtual DateTime? CardIssueDate{ get; set; }
			public virtual Int32 CardStatusID{ get; set; }
			public virtual Int32 ExemptionID{ get; set; }
			public virtual Int32 MTTTCPOSActBlkID{ get; set; }
			public virtual Int32 AccntBlackListID{ get; set; }
			public virtual string BlackListRemarks{ get; set; }
			public virtual decimal CurrentBalance{ get; set; }
			public virtual string ReasonForClose{ get; set; }
			public virtual Int32 Active{ get; set; }
			public virtual Int32 AddedBy{ get; set; }
			public virtual DateTime? AddedDate{ get; set; }
			public virtual Int32 ModifyBy{ get; set; }
			public virtual DateTime? ModifyDate{ get; set; }
		}
	public class UsersAccountHistoryMapping : ClassMap<UsersAccountHistory>
	{
		public UsersAccountHistoryMapping()
		{
			// The key is assigned, so callers must choose a distinct ID for each history row
			// before saving, because NHibernate generates none.
			Id(x => x.ID).Column("AccountHID").GeneratedBy.Assigned();
			Map(x => x.AccountID);
			Map(x => x.ProjectID);
			Map(x => x.PlazaID);
			Map(x => x.MTTTCActTypeID);
			Map(x => x.AccountTypeID);
			Map(x => x.UserName);
			// Sex maps a char, so an unset value holds code point zero and never null.
			Map(x => x.Sex);
			Map(x => x.DOB);
			Map(x => x.MobileNumber);
			Map(x => x.PhoneNumber);
			Map(x => x.Email);
			Map(x => x.Address);
			Map(x => x.PhotographPath);
			Map(x => x.VehiclePhotoPath);
			Map(x => x.IsPrivateVehicle);
			Map(x => x.GroupID);
			Map(x => x.CardID);
			Map(x => x.ClassID);
			Map(x => x.SubClassID);
			Map(x => x.PaymentMeansTypeID);
			Map(x => x.IsDoc);
			Map(x => x.CardIssueDate);
			Map(x => x.CardStatusID);
			Map(x => x.ExemptionID);
			Map(x => x.MTTTCPOSActBlkID);
			Map(x => x.AccntBlackListID);
			Map(x => x.BlackListRemarks);
			// CurrentBalance is a decimal, as in UsersAccount, so values copied between the two
			// keep their precision.
			Map(x => x.CurrentBalance);
			Map(x => x.ReasonForClose);
			Map(x => x.Active);
			Map(x => x.AddedBy);
			// As in UsersAccount, only AddedDate carries the explicit datetime type.
			Map(x => x.AddedDate).CustomType("datetime");
			Map(x => x.ModifyBy);
			Map(x => x.ModifyDate);
			Table("posusersaccount_history");
		}
	}

}
