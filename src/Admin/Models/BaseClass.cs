/*
 * Shared audit fields recording who added, approved and modified a record and when; subclasses
 * inherit them, the dates are nullable and the user IDs default to 0.
 */
using System;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class BaseClass
    {
        virtual public int AddedBy { set; get; }
        virtual public DateTime? AddedDate { set; get; }
        virtual public int IsApproved { set; get; }
        virtual public DateTime? ApprovedDate { set; get; }
        virtual public int ApprovedBy { set; get; }
        virtual public int ModifyBy { set; get; }
        virtual public System.DateTime? ModifyDate { set; get; }
        public BaseClass() { }
    }
}
