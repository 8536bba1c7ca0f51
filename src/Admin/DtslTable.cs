/*
 * Holds one row of per-lane table settings: the DtslSave fields plus a DTSLID value.
 */
namespace RalleLor.TMS.CommonLibrary.Admin
{
    public class DtslTable
    {
        public virtual int DTSLID { set; get; }
        public virtual int TableValue { set; get; }
        public virtual string TablesName { set; get; }
        public virtual int LaneNo { set; get; }
        public virtual int TFDStatus { set; get; }
        public DtslTable() { }
    }
}
