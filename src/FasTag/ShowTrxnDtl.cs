/*
 * Holds one transaction detail row in which plaza, lane, vehicle, tag, class, shift, user, weight
 * and fee values are all strings, and only AddedDate is typed.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class ShowTrxnDtl
    {
        public virtual string SI { get; set; }
        public virtual string PlazaName { get; set; }
        public virtual string Txn_no { get; set; }
        public virtual string Txn_dt { get; set; }
        public virtual string veh_reg_no { get; set; }
        public virtual string tag_id { get; set; }
        public virtual string lane_id { get; set; }
        public virtual string OtherTCClass { get; set; }
        public virtual string OtherAVCClass { get; set; }
        public virtual string OtherTagClass { get; set; }
        public virtual string OtherPaymentMeans { get; set; }
        public virtual string OtherShift { get; set; }
        /// <summary>
        /// Amounts such as amt_paid, applicable_fee and add_fee_over are strings, so callers must
        /// parse them before any arithmetic.
        /// </summary>
        public virtual string amt_paid { get; set; }
        /// <summary>
        /// StartDate and EndDate are strings with no format checked here.
        /// </summary>
        public virtual string StartDate { get; set; }
        public virtual string EndDate { get; set; }
        /// <summary>
        /// Names mix snake_case and PascalCase; any code copying values by property name must match
        /// each spelling exactly, such as fast_tag_penalty.
        /// </summary>
        public virtual string daily_pass_id { get; set; }
        public virtual string Tp_id { get; set; }
        public virtual string Trip_id { get; set; }
        public virtual string OSIID { get; set; }
        public virtual string mop_type { get; set; }
        public virtual string tag_vrn { get; set; }
        public virtual string veh_tc_class { get; set; }
        public virtual string veh_avc_class { get; set; }
        public virtual string veh_sup_class { get; set; }
        public virtual string veh_tag_class { get; set; }
        public virtual string exempt_cat { get; set; }
        public virtual string session_id { get; set; }
        public virtual string shift_id { get; set; }
        public virtual string user_id { get; set; }
        public virtual string pcu_factor { get; set; }
        public virtual string perm_wt { get; set; }
        public virtual string act_wt_wim { get; set; }
        public virtual string applicable_fee { get; set; }
        public virtual string add_fee_over { get; set; }
        public virtual string fast_tag_penalty { get; set; }
        public virtual string sup_remark { get; set; }
        /// <summary>
        /// AddedDate is the only non-string property and may be null.
        /// </summary>
        public virtual DateTime? AddedDate { get; set; }
      
    }
}
