/*
 * Account type record with its own key, type and naming fields; the audit fields come from
 * BaseClass, and AccountOrder is stored as ActTypeOrder.
 */
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class AccountMaster : BaseClass
    {
        virtual public int ID { set; get; }
        virtual public int MTTTIDAT { set; get; }
        virtual public int ActTypeID { set; get; }
        virtual public string AccountName { set; get; }
        virtual public string ShortName { set; get; }
        virtual public int AccountOrder { set; get; }
        virtual public int Active { set; get; }
        public AccountMaster() { }
    }
}
