/*
 * Holds one transaction, mostly in snake_case fields plus three PascalCase properties, with fee,
 * paid and some weight fields as long and most others as strings.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class Transaction
    {
        public int LaneDirectionID { get; set; }
        public long LaneTransactionNumber { get; set; }
        /// <summary>
        /// TDateTime is a non-nullable DateTime, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime TDateTime { get; set; }

        public string tp_id { get; set; }
        public string tp_name { get; set; }
        public string lane_id { get; set; }
        /// <summary>
        /// session_id is a long and shift_id an int, while the other ids here are strings.
        /// </summary>
        public long session_id { get; set; }
        public int shift_id { get; set; }
        public string user_id { get; set; }
        public string txn_date { get; set; }
        public string txn_no { get; set; }
        public string veh_tc_class { get; set; }
        public string veh_avc_class { get; set; }
        public string veh_sup_class { get; set; }
        public string veh_tag_class { get; set; }
        public string tag_vrn { get; set; }
        public string pcu_factor { get; set; }
        public string veh_reg_no { get; set; }
        public string mop_type { get; set; }
        public string sc_id { get; set; }
        public string tag_id { get; set; }
        public string dailypass_id { get; set; }
        /// <summary>
        /// applicable_fee, amt_paid and add_fee_over are whole-number longs, so no fractional
        /// amount fits.
        /// </summary>
        public long applicable_fee { get; set; }
        public long amt_paid { get; set; }
        public string perm_wt { get; set; }
        /// <summary>
        /// act_wt_wim is a long, while perm_wt and act_wt_wb are strings.
        /// </summary>
        public long act_wt_wim { get; set; }
        public string act_wt_wb { get; set; }
        public long add_fee_over { get; set; }
        public string exempt_cat { get; set; }
        public string sup_remark { get; set; }
        public string fastag_penalty { get; set; }
    }
}
