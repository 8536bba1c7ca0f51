/*
 * Account sub-type record whose MAcTTypeID shares the column name that keys AccountMaster;
 * IsParentActType and ParenttActTypeID are stored as given, and BaseClass supplies audit fields.
 */
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class AccountSubMaster : BaseClass
    {
        virtual public int ID { set; get; }
        virtual public int MAcTTypeID { set; get; }
        virtual public string AccountSubName { set; get; }
        virtual public string ShortName { set; get; }
        virtual public int AccountSubOrder { set; get; }
        virtual public int IsParentActType { set; get; }
        virtual public int ParenttActTypeID { set; get; }
        virtual public int Active { set; get; }
        public AccountSubMaster() { }
    }
}
