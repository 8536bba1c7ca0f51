/*
 * Country entity with ISD code and currency details. Its approval and audit fields, such as
 * IsApproved and AddedDate, come from BaseClass, since both mappings of mcountry use them.
 */
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    //This class will have a table MCountry
    public class MCountry : BaseClass
    {
        public virtual int ID { get; set; }
        public virtual string CountryName { get; set; }
        public virtual string ShortName { get; set; }
        public virtual string ISDCode { get; set; }
        public virtual int MTTTIDCU { get; set; }
        public virtual int CurrencyID { get; set; }
        public virtual string CurrencyImage { get; set; }
        public virtual int Active { get; set; }
    }
}
