/*
 * An NHibernate entity for card manufacturers, with approval fields (IsApproved, ApprovedBy,
 * ApprovedDate), and its ClassMap onto MPOSCardManufacturer keyed by MPOSCMID. ShowCard maps the
 * same table with fewer columns plus POSCardType, so both classes read the same rows.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.POS
{
    public class CardManufacturer
    {
        public virtual int ID
        {
            get;
            set;
        }
        public virtual string Description
        {
            get;
            set;
        }
        public virtual int MTTPASID
        {
            get;
            set;
        }
        public virtual int CardTypeID
        {
            get;
            set;
        }
        public virtual int Active
        {
            get;
            set;
        }
        public virtual int AddedBy
        {
            get;
            set;
        }
        public virtual DateTime? AddedDate
        {
            get;
            set;
        }
        /// <summary>
        /// IsApproved and Active are plain ints, not bool, so the mapping passes through whatever
        /// integer the column holds.
        /// </summary>
        public virtual int IsApproved
        {
            get;
            set;
        }
        public virtual DateTime? ApprovedDate
        {
            get;
            set;
        }
        public virtual int ApprovedBy
        {
            get;
            set;
        }
        public virtual int ModifyBy
        {
            get;
            set;
        }
        public virtual DateTime? ModifyDate
        {
            get;
            set;
        }
    }
    public class CardManufacturerMapping : ClassMap<CardManufacturer>
    {
        public CardManufacturerMapping() : base()
        {
            // The key is assigned, so callers set ID before saving and NHibernate generates no
            // value.
            Id(x => x.ID).Column("MPOSCMID").GeneratedBy.Assigned();
            Map(x => x.Description);
            Map(x => x.MTTPASID);
            Map(x => x.CardTypeID);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // Only AddedDate gets the datetime custom type.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MPOSCardManufacturer");
        }
    }
}
