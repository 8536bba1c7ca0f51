/*
 * An NHibernate entity for individual cards held in stock, with its ClassMap onto POSCardStock
 * keyed by the TID column. Each row records who stocked a card in and out, when, and under which
 * user-info ID, along with its model (MPOSCMoID), status IDs and expiry. MPOSCMoID matches the key
 * column name of MPOSCardModels but is a plain int, so no join happens on load.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.POS
{
    public class CardStock
    {
        public virtual int ID
        {
            get;
            set;
        }
        public virtual int ProjectID
        {
            get;
            set;
        }
        public virtual int PlazaID
        {
            get;
            set;
        }
        public virtual int MPOSCMoID
        {
            get;
            set;
        }
        /// <summary>
        /// CardID is a string, so leading zeros and non-digit characters in card numbers are kept.
        /// </summary>
        public virtual string CardID
        {
            get;
            set;
        }
        public virtual DateTime? StockInDateTime
        {
            get;
            set;
        }
        public virtual string StockInUser
        {
            get;
            set;
        }
        public virtual int StockInUserInfoID
        {
            get;
            set;
        }
        public virtual DateTime? CardExpiryOn
        {
            get;
            set;
        }
        public virtual int MTTTCSID
        {
            get;
            set;
        }
        public virtual int CardStatusID
        {
            get;
            set;
        }
        /// <summary>
        /// StockOutDateTime is nullable, while StockOutUserInfoID is a non-nullable int that
        /// defaults to 0 on a new instance.
        /// </summary>
        public virtual DateTime? StockOutDateTime
        {
            get;
            set;
        }
        public virtual string StockOutUser
        {
            get;
            set;
        }
        public virtual int StockOutUserInfoID
        {
            get;
            set;
        }
        public virtual int Active
        {
            get;
            set;
        }
        public virtual DateTime? ModifyDateTime
        {
            get;
            set;
        }
        public virtual string Modifyby
        {
            get;
            set;
        }
        public virtual int ModifybyUserInfoID
        {
            get;
            set;
        }
    }
    public class CardStockMapping: ClassMap<CardStock>
    {
        public CardStockMapping()
        {
            // The key is assigned, so the caller sets ID (column TID) before saving.
            Id(x => x.ID).Column("TID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.MPOSCMoID);
            Map(x => x.CardID);
            // No date column in this map has a custom type, unlike AddedDate in the other POS
            // maps.
            Map(x => x.StockInDateTime);
            Map(x => x.StockInUser);
            Map(x => x.StockInUserInfoID);
            Map(x => x.CardExpiryOn);
            Map(x => x.MTTTCSID);
            Map(x => x.CardStatusID);
            Map(x => x.StockOutDateTime);
            Map(x => x.StockOutUser);
            Map(x => x.StockOutUserInfoID);
            Map(x => x.Active);
            Map(x => x.ModifyDateTime);
            Map(x => x.ModifybyUserInfoID);
            Map(x => x.Modifyby);
            Table("POSCardStock");
        }
    }
}
