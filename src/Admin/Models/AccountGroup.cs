/*
 * Account group records in two shapes: ShowAccountGroup holds the listing fields, including plaza
 * name, and AccountGroup extends it with added-by, approval and modification fields for saving.
 * These audit fields are declared here instead of coming from BaseClass.
 */
using System;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class AccountGroup : ShowAccountGroup
    {
        virtual public int AddedBy { set; get; }
        virtual public int IsApproved { set; get; }
        virtual public DateTime? ApprovedDate { set; get; }
        virtual public int ApprovedBy { set; get; }
        virtual public int ModifyBy { set; get; }
        virtual public System.DateTime? ModifyDate { set; get; }
        public AccountGroup() { }
    }
    public class ShowAccountGroup
    {
        virtual public int PlazaID { set; get; }
        virtual public int CPlazaID { set; get; }
        virtual public string PlazaName { set; get; }
        virtual public int ID { set; get; }
        virtual public string AccountGroupName { set; get; }
        virtual public string ShortName { set; get; }
        virtual public int Active { set; get; }
        /// <summary>
        /// Inherited by AccountGroup, so the AddedDate column mapped for AccountGroup is held here.
        /// </summary>
        virtual public DateTime? AddedDate { set; get; }
        virtual public int ProjectID { set; get; }
        public ShowAccountGroup() { }
    }
}
