/*
 * A reduced mapping of MCountry to mcountry. It leaves out MTTTIDCU, CurrencyID, CurrencyImage,
 * ModifyBy, ModifyDate, ApprovedBy and ApprovedDate, so through it those properties are neither
 * loaded nor written.
 */
using FluentNHibernate.Conventions;
using FluentNHibernate.Mapping;
using NHibernate;
using FluentNHibernate.Cfg.Db;
using FluentNHibernate.Cfg;
using NHibernate.Tool.hbm2ddl;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class MCountrySubsetMapping : ClassMap<MCountry>
    {
        public MCountrySubsetMapping()
        {
            Id(x => x.ID).Column("CountryID").GeneratedBy.Assigned();
            Map(x => x.CountryName).Column("Description");
            Map(x => x.ShortName);
            Map(x => x.ISDCode);
            Map(x => x.Active);
            Map(x => x.IsApproved);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.AddedBy);
            Table("mcountry");
        }
    }
}
