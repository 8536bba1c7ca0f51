/*
 * Display row for a cashup process definition. Each integer flag or ID from CashupProcess sits
 * beside a text field (VerificationRequire, AuthorizeBy, BalanceUpdate), and PageID takes the
 * place of MPageID.
 */
namespace RalleLor.TMS.CommonLibrary.TAMS.Models
{
    public class ShowCashupProcessDetail
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int ID { get; set; }
        public virtual string Description { get; set; }
        public virtual int PageID { get; set; }
        public virtual string ProcessName { get; set; }
        public virtual int IsVerificationReq { get; set; }
        public virtual string VerificationRequire { get; set; }
        public virtual int AuthoRoleID { get; set; }
        public virtual string AuthorizeBy { get; set; }
        public virtual int IsPlazaBalanceUpdate { get; set; }
        public virtual string BalanceUpdate { get; set; }
        public virtual int Active { get; set; }
    }
}
