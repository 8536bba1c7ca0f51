/*
 * Holds one online transaction result: lane, toll zone, time, result, settlement date, type and
 * status. All of them are strings, so any date parsing is left to the caller.
 */
namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class FindOnlineTransactionResult
    {
        public virtual string LaneId { get; set; }
        public virtual string TollZoneId { get; set; }
        public virtual string TransactionDateTime { get; set; }
        public virtual string Result { get; set; }
        public virtual string SettleDate { get; set; }
        public virtual string TransactionType { get; set; }
        public virtual string TransactionStatus { get; set; }
    }
}
