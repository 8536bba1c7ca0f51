/*
 * Holds two unrelated types: Bank, a bank master with name, short name, IFSC code and BaseClass
 * audit fields, and Log, an activity log entry.
 */
using System;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class Bank : BaseClass
    {
        virtual public int ID { set; get; }
        virtual public string BankName { set; get; }
        virtual public string ShortName { set; get; }
        virtual public string IfscCode { set; get; }
        virtual public int BC { set; get; }
        virtual public int Active { set; get; }
        public Bank() { }
    }
    public class Log
    {
        /// <summary>
        /// Int64 key, unlike the int IDs used by the other models.
        /// </summary>
        virtual public Int64 LogID { set; get; }
        virtual public int ModuleID { set; get; }
        virtual public string ModuleName { set; get; }
        virtual public int PageID { set; get; }
        virtual public string Description { set; get; }
        virtual public int ClientID { set; get; }
        virtual public string UserInfo { set; get; }
        virtual public DateTime? AddedDate { set; get; }
        /// <summary>
        /// LogDate, FromDate and ToDate are strings, not DateTime, so no date parsing or checking
        /// happens in this class.
        /// </summary>
        virtual public string LogDate { set; get; }
        virtual public string FromDate { set; get; }
        virtual public string ToDate { set; get; }
        virtual public int Datediff { set; get; }
        public Log() { }
    }
}
