/*
 * A flat read model for showing one pass-issue account. It gathers account, user, vehicle,
 * document, card, blacklist and transaction-type fields into one row. No class map is declared
 * here. Every property has a public setter and there is no logic, so the values are whatever the
 * filling code sets.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.POS
{
    public class ShowPassIssueDtl
    {
        public ShowPassIssueDtl() { }

        /// <summary>
        /// Long, matching PassIssue.AccountID rather than the int used by PosTransactions.
        /// </summary>
        public virtual long AccountID { get; set; }
        public virtual string UserName { get; set; }
        public virtual string AccountType { get; set; }
        public virtual string GroupName { get; set; }
        public virtual string VehicleNo { get; set; }
        public virtual string Address { get; set; }
        public virtual string AccountStatus { get; set; }
        public virtual string Gender { get; set; }
        public virtual string MobileNumber { get; set; }
        public virtual int MTTTPassTypeID { get; set; }
        public virtual int PassTypeID { get; set; }
        public virtual int DocumentTypeID { get; set; }
        public virtual string DocumentName { get; set; }
        public virtual string DocumentNumber { get; set; }
        public virtual int IsPrivateVehicle { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int GroupID { get; set; }
        public virtual int MTTTCPOSActBlkID { get; set; }
        public virtual int AccntBlackListID { get; set; }
        /// <summary>
        /// CardID is a string while CardStatusID is an int, so card identifiers are kept as text.
        /// </summary>
        public virtual string CardID { get; set; }
        public virtual int CardStatusID { get; set; }
        public virtual DateTime? IssueDate { get; set; }
        /// <summary>
        /// UserID is text, unlike the int ids used for AddedBy and ModifyBy in the entities.
        /// </summary>
        public virtual string UserID { get; set; }
        public virtual int TransactionTypeid { get; set; }
    }
}
