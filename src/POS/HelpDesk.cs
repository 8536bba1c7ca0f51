/*
 * Data containers for a help-desk lookup. HelpDeskInfo bundles three lists: account rows
 * (HelpDesk), pass payments (PassDtl) and lane transactions (LaneTrxnDtl). The types hold data
 * only and nothing here fills or links them, so pairing a pass or lane record with its account is
 * left to the code that builds the lists.
 */
using System;
using System.Collections.Generic;

namespace RalleLor.TMS.CommonLibrary.POS
{
    /// <summary>
    /// The three lists have no initializer and are null until assigned.
    /// </summary>
    public class HelpDeskInfo
    {
        public List<HelpDesk> AccountDetail
        {
            get;
            set;
        }
        public List<PassDtl> PassDetail
        {
            get;
            set;
        }
        public List<LaneTrxnDtl> TrxnDetail
        {
            get;
            set;
        }
    }
    public class HelpDesk
    {
        public virtual long AccountNo
        {
            get;
            set;
        }
        public virtual string UserName
        {
            get;
            set;
        }
        /// <summary>
        /// DOB, CardIssueDate and AccountOpendate are non-nullable DateTime, so an unset value
        /// reads as DateTime.MinValue rather than null; check for that before displaying.
        /// </summary>
        public virtual DateTime DOB
        {
            get;
            set;
        }
        public virtual DateTime CardIssueDate
        {
            get;
            set;
        }
        public virtual decimal CurrentBalance
        {
            get;
            set;
        }
        public virtual DateTime AccountOpendate
        {
            get;
            set;
        }
        public virtual string AccountType
        {
            get;
            set;
        }
        public virtual string VehicleClass
        {
            get;
            set;
        }
        public virtual string MobileNumber
        {
            get;
            set;
        }
        public virtual string Email
        {
            get;
            set;
        }
        public virtual string Address
        {
            get;
            set;
        }
        public virtual string CardID
        {
            get;
            set;
        }
        public virtual string Accountstatus
        {
            get;
            set;
        }
        public virtual string VehicleNumber
        {
            get;
            set;
        }
        public virtual string GroupName
        {
            get;
            set;
        }
        public virtual string CardType
        {
            get;
            set;
        }
    }
    public class PassDtl
    {
        /// <summary>
        /// AccountID is long like HelpDesk.AccountNo. Because the lists hold no object references,
        /// matching these two values is how a pass row relates to an account.
        /// </summary>
        public virtual long AccountID
        {
            get;
            set;
        }
        public virtual string AccountType
        {
            get;
            set;
        }
        public virtual DateTime AddedDate
        {
            get;
            set;
        }
        public virtual decimal PaidAmount
        {
            get;
            set;
        }
        public virtual int PMethodID
        {
            get;
            set;
        }
    }
    public class LaneTrxnDtl
    {
        /// <summary>
        /// HTransactionNumber is long so that large transaction numbers fit. TDateTime is
        /// non-nullable and reads as DateTime.MinValue when unset.
        /// </summary>
        public virtual long HTransactionNumber
        {
            get;
            set;
        }
        public virtual int LaneID
        {
            get;
            set;
        }
        public virtual DateTime TDateTime
        {
            get;
            set;
        }
        public virtual string VehicleNumber
        {
            get;
            set;
        }
        public virtual string SmartCardNo
        {
            get;
            set;
        }
        public virtual string ATTRIBUTE_6
        {
            get;
            set;
        }
        /// <summary>
        /// MOP and ATTRIBUTE_6 are free text, and no value is checked here.
        /// </summary>
        public virtual string MOP
        {
            get;
            set;
        }
    }
}
