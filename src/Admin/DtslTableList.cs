/*
 * Shapes data for a table-settings list: GetDtslTableList pairs a list of lane numbers with a list
 * of row entries, each carrying the same fields as DtslTable.
 */
using System.Collections.Generic;
namespace RalleLor.TMS.CommonLibrary.Admin
{
    public class GetDtslTableList
    {
        public virtual List<LaneList> Lane { set; get; }
        public virtual List<DtslTableList> TableList { set; get; }
        public GetDtslTableList() { }
    }
    /// <summary>
    /// Wraps a single lane number so lanes can be passed as a list of objects.
    /// </summary>
    public class LaneList
    {
        public virtual int LaneNo { set; get; }
        public LaneList() { }
    }
    public class DtslTableList
    {
        public virtual int DTSLID { set; get; }
        public virtual int TableValue { set; get; }
        public virtual string TablesName { set; get; }
        public virtual int LaneNo { set; get; }
        public virtual int TFDStatus { set; get; }
        public DtslTableList() { }
    }
}
