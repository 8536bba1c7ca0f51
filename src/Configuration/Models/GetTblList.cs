/*
 * GetTblList wraps a single list of TruncateTableList rows, each tying a table's ID, name and
 * TruncateStatus to a UserRoleID; neither type has an NHibernate mapping.
 */
using System.Collections.Generic;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class GetTblList
    {
        
        public virtual List<TruncateTableList> TruncateTable { get; set; }

    }

    public class TruncateTableList
    {
        
        public virtual string TableName { get; set; }
        public virtual int TableID { get; set; }
        public virtual int UserRoleID { get; set; }
        public virtual int TruncateStatus { get; set; }
    }
}
