/*
 * Plain data holders with no NHibernate mapping: GetTableList pairs a list of TableList rows, each
 * a table ID, name and TruncateStatus, with a list of RoleList rows giving a UserRoleID and a
 * Description.
 */
using System.Collections.Generic;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class GetTableList
    {
        public virtual List<TableList> Table { get; set; }
        public virtual List<RoleList> Role { get; set; }
    }

    public class TableList
    {
        public virtual int TableID { get; set; }
        public virtual string TableName { get; set; }
        public virtual int TruncateStatus { get; set; }
    }

    public class RoleList
    {
        public virtual int UserRoleID { get; set; }
        public virtual string Description { get; set; }
    }


}
