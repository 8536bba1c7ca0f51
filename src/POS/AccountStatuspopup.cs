/*
 * Plain data holders for an account-status view. ShowAccStatusDtl carries one account's
 * identifiers, status text, card and vehicle numbers and balance, while VehicleDtl and TrxnDtl
 * describe vehicles and payments. EditAccStatusDtl bundles a vehicle list and a transaction list,
 * and GetSearchDtl adds a list of ShowAccStatusDtl to that same pair. None of these types maps to
 * a table or contains logic, so every value comes from the code that fills them.
 */
using System;
using System.Collections.Generic;

namespace RalleLor.TMS.CommonLibrary.POS
{
    /// <summary>
    /// Holds numeric IDs next to display strings. AddedDate is nullable, so null means no date was
    /// supplied. CurrentBalance is decimal, so money sums stay exact.
    /// </summary>
    public class ShowAccStatusDtl
    {
        public virtual long AccountID
        {
            get;
            set;
        }
        public virtual string UserName
        {
            get;
            set;
        }
        public virtual string AccountType
        {
            get;
            set;
        }
        public virtual string GroupName
        {
            get;
            set;
        }
        public virtual string AccountStatus
        {
            get;
            set;
        }
        public virtual string CardNo
        {
            get;
            set;
        }
        public virtual string VehicleNo
        {
            get;
            set;
        }
        public virtual int MTTTPassTypeID
        {
            get;
            set;
        }
        public virtual int PassTypeID
        {
            get;
            set;
        }
        public virtual DateTime? AddedDate
        {
            get;
            set;
        }
        public virtual int GroupID
        {
            get;
            set;
        }
        public virtual int MTTTCPOSActBlkID
        {
            get;
            set;
        }
        public virtual int AccntBlackListID
        {
            get;
            set;
        }
        public virtual int CardStatusID
        {
            get;
            set;
        }
        public virtual decimal CurrentBalance
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Both lists are auto-properties with no initializer, so they are null on a new instance until
    /// a caller assigns them; check for null before adding or iterating.
    /// </summary>
    public class EditAccStatusDtl
    {
        public List<VehicleDtl> VehicleDetail
        {
            get;
            set;
        }
        public List<TrxnDtl> TrxnDetail
        {
            get;
            set;
        }
    }
    public class VehicleDtl
    {
        public virtual long AccountID
        {
            get;
            set;
        }
        public virtual int VListID
        {
            get;
            set;
        }
        public virtual int ClassID
        {
            get;
            set;
        }
        public virtual int SubClassID
        {
            get;
            set;
        }
        public virtual string VehiclePlateNumber
        {
            get;
            set;
        }
        public virtual string Class
        {
            get;
            set;
        }
    }
    /// <summary>
    /// PaidAmount is decimal so currency stays exact, and AddedDate may be null.
    /// </summary>
    public class TrxnDtl
    {
        public virtual int MTTTPOSTranTypeID
        {
            get;
            set;
        }
        public virtual int TransactionTypeid
        {
            get;
            set;
        }
        public virtual string Type
        {
            get;
            set;
        }
        public virtual int PMethodID
        {
            get;
            set;
        }
        public virtual decimal PaidAmount
        {
            get;
            set;
        }
        public virtual DateTime? AddedDate
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Carries the same vehicle and transaction lists as EditAccStatusDtl plus AccDetail, and all
    /// three start as null until assigned.
    /// </summary>
    public class GetSearchDtl
    {
        public List<VehicleDtl> VehicleDetail
        {
            get;
            set;
        }
        public List<TrxnDtl> TrxnDetail
        {
            get;
            set;
        }
        public List<ShowAccStatusDtl> AccDetail
        {
            get;
            set;
        }
    }
}
