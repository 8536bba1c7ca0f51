/*
 * Holds one transaction list row whose tp_id, tp_name, lane_id, txn_dt and txn_no are all strings.
 */
namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class OSITransactionList
    {
        public virtual string tp_id { get; set; }
        public virtual string tp_name { get; set; }
        public virtual string lane_id { get; set; }
        public virtual string txn_dt { get; set; }
        public virtual string txn_no { get; set; }
    }
}
