/*
 * Plain entity for one row of the dtsltableslist table, keyed by the caller-assigned TableValue.
 */
namespace RalleLor.TMS.CommonLibrary.Admin
{
    public class DtslSave
    {
        virtual public int TableValue { set; get; }
        virtual public string TablesName { set; get; }
        virtual public int LaneNo { set; get; }
        virtual public int TFDStatus { set; get; }
        public DtslSave() { }
    }
}
