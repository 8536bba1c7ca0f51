/*
 * Agency record holding name, contact, address, tax registration and logo path fields as plain
 * strings, with audit fields inherited from BaseClass.
 */
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class Agency : BaseClass
    {
        virtual public int ID { set; get; }
        virtual public string AgencyName { set; get; }
        virtual public string ShortName { set; get; }
        virtual public string ContactPerson { set; get; }
        virtual public string PlazaManagerName { set; get; }
        /// <summary>
        /// Lowercase email and submail double as column names in AgencyMapping, so renaming them
        /// changes the columns unless a Column call is added.
        /// </summary>
        virtual public string email { set; get; }
        virtual public string submail { set; get; }
        virtual public string MobileNo { set; get; }
        virtual public string PhoneNo { set; get; }
        virtual public string FaxNo { set; get; }
        virtual public string OfficeAddress { set; get; }
        virtual public string MailingAddress { set; get; }
        virtual public string ServiecTaxNo { set; get; }
        virtual public string GSTNo { set; get; }
        virtual public string RegNo { set; get; }
        virtual public string LogoPath { set; get; }
        virtual public int Active { set; get; }
        public Agency() { }
    }
}
