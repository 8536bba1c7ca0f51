/*
 * Defines a POS user account with personal and contact details, photo paths, and card, class and
 * payment data. It also holds blacklist and exemption fields, the current balance, an active
 * field, a validity date and audit fields. The UsersAccountMapping class maps it with Fluent
 * NHibernate to the POSUsersAccount table. EditUserAccountInfo carries one instance as
 * UserInfoDetail next to the account's documents and vehicles. Every property is virtual so
 * NHibernate can proxy the class.
 */
using System;
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.POS
{
	    public class UsersAccount
	    {
			public virtual Int32 ID{ get; set; }
			public virtual Int32 ProjectID{ get; set; }
			public virtual Int32 PlazaID{ get; set; }
			public virtual Int32 MTTTPassTypeID{ get; set; }
			public virtual Int32 PassTypeID{ get; set; }
			public virtual string UserName{ get; set; }
			/// <summary>
			/// Sex is a single char, so an unset value holds the char default, code point zero, and
			/// never null.
			/// </summary>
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
			/// <summary>
			/// CurrentBalance is a decimal, so balances keep exact fractional amounts.
			/// </summary>
			public virtual decimal CurrentBalance{ get; set; }
			public virtual string ReasonForClose{ get; set; }
			public virtual Int32 Active{ get; set; }
			public virtual Int32 AddedBy{ get; set; }
			public virtual DateTime? AddedDate{ get; set; }
			public virtual Int32 ModifyBy{ get; set; }
			public virtual DateTime? ModifyDate{ get; set; }
        public virtual DateTime? UserAccountValidity { get; set; }
    }
    public class UsersAccountMapping : ClassMap<UsersAccount>
	{
		public UsersAccountMapping()
		{
			// ID is stored in the AccountID column, the same column name UsersAccountHistory uses
			// for its AccountID field. The value is assigned, so it must be set before saving.
			Id(x => x.ID).Column("AccountID").GeneratedBy.Assigned();
			Map(x => x.ProjectID);
			Map(x => x.PlazaID);
			Map(x => x.MTTTPassTypeID);
			Map(x => x.PassTypeID);
			Map(x => x.UserName);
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
			Map(x => x.CurrentBalance);
			Map(x => x.ReasonForClose);
			Map(x => x.Active);
			Map(x => x.AddedBy);
			// Only AddedDate gets an explicit datetime type. The other dates, including
			// UserAccountValidity, use the default mapping for DateTime?.
			Map(x => x.AddedDate).CustomType("datetime");
			Map(x => x.ModifyBy);
			Map(x => x.ModifyDate);
            Map(x => x.UserAccountValidity);
            Table("POSUsersAccount");
		}
	}
}
