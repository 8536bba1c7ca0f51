    /*
     * Defines two types, each with its own Fluent NHibernate map. Denimination is stored in
     * MDenomination. ShowDinomination is a display shape that adds CountryName and drops MTTTCTID
     * and the audit fields. Both maps key on the DeniminationID column and store DenominationName
     * and ShortName in Description and ShortDesc, so reads through either type see the same keys
     * and names.
     */
    using FluentNHibernate.Mapping;


namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
   public class Denimination:BaseClass
    {
        public virtual int CountryID { get; set; }
        public virtual int ID { get; set; }
        public virtual string DenominationName { get; set; }
        public virtual string ShortName { get; set; }
        public virtual string Currency { get; set; }
        public virtual int MTTTCTID { get; set; }
        public virtual int CurrencyTypeID { get; set; }
        public virtual string CurrencyType { get; set; }
        /// <summary>
        /// CurrencyValue is an int, so this mapping carries only whole-number values.
        /// </summary>
        public virtual int CurrencyValue { get; set; }
        public virtual int OrderNo { get; set; }
        public virtual int Active { get; set; }
        /// <summary>
        /// Active, LActive and IsDefault are ints rather than bools, so whatever flag values the
        /// table holds pass through unchanged.
        /// </summary>
        public virtual int LActive { get; set; }
        public virtual int IsDefault { get; set; }
    }

    public class DeniminationMapping : ClassMap<Denimination>
    {
        public DeniminationMapping()
        {
            // Names in this map differ from the class name: the key column is DeniminationID,
            // while the table, set at the end, is MDenomination.
            Id(x => x.ID).Column("DeniminationID").GeneratedBy.Assigned();
            Map(x => x.DenominationName).Column("Description");
            Map(x => x.ShortName).Column("ShortDesc");
            Map(x => x.CountryID);
            Map(x => x.Currency);
            Map(x => x.MTTTCTID);
            Map(x => x.CurrencyTypeID);
            Map(x => x.CurrencyType);
            Map(x => x.CurrencyValue);
            Map(x => x.OrderNo);
            Map(x => x.Active);
            Map(x => x.LActive);
            Map(x => x.IsDefault);
            Map(x => x.AddedBy);
            // AddedBy through ModifyDate are inherited from BaseClass; only AddedDate is pinned to
            // the datetime type.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MDenomination");
        }
    }

    public class ShowDinomination
    {
        public virtual int CountryID { get; set; }
        public virtual string CountryName { get; set; }
        public virtual int ID { get; set; }
        public virtual string DenominationName { get; set; }
        public virtual string ShortName { get; set; }
        public virtual string Currency { get; set; }
        public virtual int CurrencyTypeID { get; set; }
        public virtual string CurrencyType { get; set; }
        public virtual int CurrencyValue { get; set; }
        public virtual int OrderNo { get; set; }
        public virtual int Active { get; set; }
        public virtual int LActive { get; set; }
        public virtual int IsDefault { get; set; }
    }

    /// <summary>
    /// This map has no Table call, so its table comes from Fluent NHibernate's conventions;
    /// CountryName is mapped only here, not on Denimination.
    /// </summary>
    public class ShowDinominationMapping : ClassMap<ShowDinomination>
    {
        public ShowDinominationMapping()
        {
            Id(x => x.ID).Column("DeniminationID").GeneratedBy.Assigned();
            Map(x => x.CountryID);
            Map(x => x.CountryName);
            Map(x => x.DenominationName).Column("Description");
            Map(x => x.ShortName).Column("ShortDesc");
            Map(x => x.Currency);
            Map(x => x.CurrencyTypeID);
            Map(x => x.CurrencyType);
            Map(x => x.CurrencyValue);
            Map(x => x.OrderNo);
            Map(x => x.Active);
            Map(x => x.LActive);
            Map(x => x.IsDefault);
        }
    }
}
