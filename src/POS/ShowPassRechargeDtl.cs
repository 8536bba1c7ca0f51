/*
 * A flat read model for showing one account before a recharge. It adds a card number, an account
 * validity date and a current balance to the account, group, vehicle and blacklist fields also
 * found in ShowPassIssueDtl. No class map is declared here.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.POS
{
    public class ShowPassRechargeDtl
    {
        public ShowPassRechargeDtl() { }

        public virtual long AccountID { get; set; }
        public virtual string UserName { get; set; }
        public virtual string AccountType { get; set; }
        public virtual string GroupName { get; set; }
        public virtual string AccountStatus { get; set; }
        /// <summary>
        /// Text, named CardNo here rather than the CardID used in ShowPassIssueDtl.
        /// </summary>
        public virtual string CardNo { get; set; }
        public virtual string VehicleNo { get; set; }
        public virtual string Address { get; set; }
        public virtual string Gender { get; set; }
        public virtual string MobileNumber { get; set; }
        public virtual int MTTTPassTypeID { get; set; }
        public virtual int PassTypeID { get; set; }
        public virtual int IsPrivateVehicle { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int GroupID { get; set; }
        public virtual int MTTTCPOSActBlkID { get; set; }
        public virtual int AccntBlackListID { get; set; }
        public virtual int CardStatusID { get; set; }
        /// <summary>
        /// Nullable, so an account can be shown with no validity date set.
        /// </summary>
        public virtual DateTime? UserAccountValidity { get; set; }
        /// <summary>
        /// A decimal balance carried as a value. Nothing in this class computes it from recharge
        /// rows.
        /// </summary>
        public virtual decimal CurrentBalance { get; set; }
    }
}
