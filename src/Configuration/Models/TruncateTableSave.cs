/*
 * History entry for a table truncation: which table, which user and role, and when, under a
 * caller-supplied ID.
 */
using System;
namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class TruncateTableSave
    {
        virtual public int ID { set; get; }
        virtual public int UserRoleID { set; get; }
        virtual public int TableID { set; get; }
        virtual public int TruncateBy { set; get; }
        virtual public DateTime? TruncateDate { set; get; }
        public TruncateTableSave() { }
    }
}
