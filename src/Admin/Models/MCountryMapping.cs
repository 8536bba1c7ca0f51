/*
 * Full mapping of MCountry to table mcountry, with CountryID as the key and CountryName read from
 * column Description.
 */
using FluentNHibernate.Conventions;
using FluentNHibernate.Mapping;
using NHibernate;
using FluentNHibernate.Cfg.Db;
using FluentNHibernate.Cfg;
using NHibernate.Tool.hbm2ddl;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class MCountryMapping : ClassMap<MCountry>
    {
        public MCountryMapping()
        {
            // The key is assigned: the caller supplies CountryID, and nothing is generated on
            // insert.
            Id(x => x.ID).Column("CountryID").GeneratedBy.Assigned();
            Map(x => x.CountryName).Column("Description");
            Map(x => x.ShortName);
            Map(x => x.ISDCode);
            Map(x => x.MTTTIDCU);
            Map(x => x.CurrencyID);
            Map(x => x.CurrencyImage);
            Map(x => x.Active);
            Map(x => x.IsApproved);
            // MCountrySubsetMapping maps this same class to the same table with fewer columns.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.AddedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ApprovedDate);
            Table("mcountry");
        }
    }
}
