/*
 * Carries one flattened FASTag transaction record, with properties grouped by name prefix for
 * header, transaction, entry, plaza, lane, tag, vehicle and amount data, followed by count, status
 * and processing fields. It only stores values; no member computes or checks anything. Most
 * properties are virtual, but a few are not, and ID is typed object with an assembly-internal
 * setter.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class FastagReconciliationup
    {
        /// <summary>
        /// HTransactionNumber and OperationShiftNumber are long, while the id fields below, such as
        /// Txnid and EntryTxnid, are int.
        /// </summary>
        public virtual long HTransactionNumber { get; set; }
        public virtual long OperationShiftNumber { get; set; }
        public virtual int Headver { get; set; }
        /// <summary>
        /// Headts, Txnts, EntryTxnts, EntryTxntsRead and RVRts are nullable, so each can be null
        /// when unset.
        /// </summary>
        public virtual DateTime? Headts { get; set; }
        public virtual string Headorgld { get; set; }
        public virtual int Headmsgld { get; set; }
        public virtual int Txnid { get; set; }
        public virtual string Txnnote { get; set; }
        public virtual string TxnrefId { get; set; }
        public virtual string TxnrefUrl { get; set; }
        public virtual DateTime? Txnts { get; set; }
        public virtual string Txntype { get; set; }
        public virtual int EntryTxnid { get; set; }
        public virtual DateTime? EntryTxntsRead { get; set; }
        public virtual DateTime? EntryTxnts { get; set; }
        public virtual int PlazaCode { get; set; }
        public virtual string Plazaname { get; set; }
        public virtual string Plazasubtype { get; set; }
        public virtual int EntryPlazaID { get; set; }
        public virtual string EntryPlazaname { get; set; }
        public virtual string EntryPlazageoCode { get; set; }
        public virtual string EntryPlazasubtype { get; set; }
        public virtual int LaneID { get; set; }
        public virtual string LaneDirection { get; set; }
        public virtual int LanereaderID { get; set; }
        public virtual string LaneStatus { get; set; }
        public virtual string LaneMode { get; set; }
        public virtual string LaneType { get; set; }
        public virtual int EntryLaneID { get; set; }
        public virtual string EntryLaneDirection { get; set; }
        public virtual int EntryLanereaderID { get; set; }
        public virtual string EntryLaneStatus { get; set; }
        public virtual string EntryLaneMode { get; set; }
        public virtual string EntryLaneType { get; set; }
        public virtual DateTime? RVRts { get; set; }
        public virtual string RVRsignauth { get; set; }
        public virtual string RVRtagverified { get; set; }
        public virtual string RVRprocRestrictionResult { get; set; }
        public virtual string RVRvehicleAuth { get; set; }
        public virtual int RVRtxnCounter { get; set; }
        public virtual string RVRtxnStatus { get; set; }
        public virtual string RVRpublicKeyCVV { get; set; }
        public virtual string TMDTagSignature { get; set; }
        public virtual string TMDTagVRN { get; set; }
        public virtual int TMDTagVC { get; set; }
        /// <summary>
        /// TagID is not virtual, so subclasses and runtime proxies cannot override it, unlike
        /// VehicleTagID next to it.
        /// </summary>
        public string TagID { get; set; }
        public virtual string VehicleTagID { get; set; }
        public virtual string VehicleTID { get; set; }
        public virtual int Vehiclestaticweight { get; set; }
        public virtual string Vehiclewim { get; set; }
        public virtual int VDAVC { get; set; }
        public virtual int VDLPNumber { get; set; }
        public virtual string PAcurrency { get; set; }

        /// <summary>
        /// Amounts are decimal, while their currency and mode travel as separate strings.
        /// </summary>
        public virtual decimal PAvalue { get; set; }
        public virtual string PAPriceMode { get; set; }
        public virtual int PAisOverWeightCharge { get; set; }
        public virtual string PAPaymentMode { get; set; }
        public virtual string OAcurr { get; set; }
        public virtual decimal OAvalue { get; set; }
        public virtual string OAPaymentMode { get; set; }
        /// <summary>
        /// These flags are plain ints; the class enforces no range on them.
        /// </summary>
        public virtual int IsTagTfd { get; set; }
        public virtual int IsReprocessed { get; set; }
        public virtual int IsViolation { get; set; }
        /// <summary>
        /// ID is typed object with an internal setter, so only code in the same assembly can assign
        /// it, and readers must cast it to use it.
        /// </summary>
        public object ID { get; internal set; }
        /// <summary>
        /// Tmscount, Difference and BankCount are independent longs; Difference is stored, not
        /// derived from the other two here.
        /// </summary>
        public virtual long Tmscount { get; set; }
        public virtual long Difference { get; set; }
        public virtual long BankCount { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual string Status { get; set; }
        /// <summary>
        /// These five are non-virtual; TimeDiff is an int here, and StartDate and EffectiveDate are
        /// strings.
        /// </summary>
        public int Isprocess { get; set; }
        public int TimeDiff { get; set; }
        public string StartDate { get; set; }
        public string ReasonCode { get; set; }
        public string EffectiveDate { get; set; }


    }
}
