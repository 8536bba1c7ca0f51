/*
 * Holds the shapes of FasTag audit and violation records. FastagAuditTransaction is the only
 * persisted one: FastagAuditTransactionMapping binds it to the FastagAuditTransaction table and
 * keys it on the string FastagTransactionNumber, not on any of its numeric transaction numbers.
 * ViolationTransaction and ReviewViolationTransaction are plain property classes with no mapping
 * here. Both carry several values twice, as a typed field and as a string (dates and lane
 * transaction numbers), and the same name can have a different type across the three classes, so
 * copying data between them needs explicit conversion.
 */
using FluentNHibernate.Mapping;
using System;
namespace RalleLor.TMS.CommonLibrary.FasTag
{
    #region Class_FastagAuditTransaction
    /// <summary>
    /// One row per audited FasTag transaction, combining lane, tag read, vehicle classification,
    /// measurement, image and weighing data.
    /// </summary>
    public class FastagAuditTransaction
    {
        public virtual int ProjectID { get; set; }
        public virtual int PLAZAID { get; set; }
        /// <summary>
        /// Four numeric transaction numbers sit beside the string FastagTransactionNumber; only
        /// that string is the key, so two rows may share any of these longs.
        /// </summary>
        public virtual long OperationShiftNumber { get; set; }
        public virtual long LaneTransactionNumber { get; set; }
        public virtual long HTransactionNumber { get; set; }
        public virtual string FastagTransactionNumber { get; set; }
        public virtual long AVCTransactionNumber { get; set; }
        public virtual int LANEID { get; set; }
        public virtual int TOLLZONEID { get; set; }
        public virtual string CARDID { get; set; }
        public virtual string PLATENUMBER { get; set; }
        /// <summary>
        /// Nullable dates are left null when no time was recorded, rather than set to
        /// DateTime.MinValue.
        /// </summary>
        public virtual DateTime? DATETIME { get; set; }
        public virtual int IsVIOLATION { get; set; }
        public virtual DateTime? AuditDATETIME { get; set; }
        public virtual DateTime? CARDREADDATETIME { get; set; }
        /// <summary>
        /// Two class IDs are kept side by side, so the class recorded for the transaction and the
        /// AVC class can be compared for the same row.
        /// </summary>
        public virtual int TcClassID { get; set; }
        public virtual int AVCClassID { get; set; }
        public virtual int NoOfAxle { get; set; }
        /// <summary>
        /// Measurements are decimals, while DoubleWheelDetected is kept as a string, not a bool.
        /// </summary>
        public virtual decimal InterAxleDistance { get; set; }
        public virtual string DoubleWheelDetected { get; set; }
        public virtual decimal VehicleHeight { get; set; }
        public virtual decimal VehicleLength { get; set; }
        /// <summary>
        /// Each image name has its own nullable timestamp; the four name and time pairs are
        /// independent columns.
        /// </summary>
        public virtual string FRIMAGENAME { get; set; }
        public virtual DateTime? FRIMAGEDATETIME { get; set; }
        public virtual string REARVIMAGENAME { get; set; }
        public virtual DateTime? REARVIMAGEDATETIME { get; set; }
        public virtual string PFRIMAGENAME { get; set; }
        public virtual DateTime? PFRIMAGEDATETIME { get; set; }
        public virtual string PREARVIMAGENAME { get; set; }
        public virtual DateTime? PREARVIMAGEDATETIME { get; set; }
        /// <summary>
        /// The entry zone and entry lane are separate from TOLLZONEID and LANEID, so one row can
        /// record both the entry point and the lane where it was recorded.
        /// </summary>
        public virtual int ENTRYTOLLZONEID { get; set; }
        public virtual int ENTRYLANEID { get; set; }
        /// <summary>
        /// OVERWEIGH is an int flag, while the weighing amount and both weights are decimals.
        /// </summary>
        public virtual int OVERWEIGH { get; set; }
        public virtual decimal WIMAMOUNT { get; set; }
        public virtual decimal WIMWEIGHT { get; set; }
        public virtual decimal STATICWEIGHT { get; set; }
        public virtual int AuditStatus { get; set; }
        public virtual int ISTRANSFERED { get; set; }
        public virtual string ImageReviewResult { get; set; }
        /// <summary>
        /// RespCode is a string here but an Int32 in ViolationTransaction.
        /// </summary>
        public virtual string RespCode { get; set; }
    }
    public class FastagAuditTransactionMapping : ClassMap<FastagAuditTransaction>
    {
        public FastagAuditTransactionMapping()
        {
            // The key is assigned, so NHibernate never generates it and FastagTransactionNumber
            // must be set before the object is saved.
            Id(x => x.FastagTransactionNumber).Column("FastagTransactionNumber").GeneratedBy.Assigned();
            // Every other property maps to a column with the same name as the property.
            Map(x => x.ProjectID);
            Map(x => x.PLAZAID);
            Map(x => x.OperationShiftNumber);
            Map(x => x.LaneTransactionNumber);
            Map(x => x.HTransactionNumber);
            Map(x => x.AVCTransactionNumber);
            Map(x => x.LANEID);
            Map(x => x.TOLLZONEID);
            Map(x => x.CARDID);
            Map(x => x.PLATENUMBER);
            Map(x => x.DATETIME);
            Map(x => x.IsVIOLATION);
            Map(x => x.AuditDATETIME);
            Map(x => x.CARDREADDATETIME);
            Map(x => x.TcClassID);
            Map(x => x.AVCClassID);
            Map(x => x.NoOfAxle);
            Map(x => x.InterAxleDistance);
            Map(x => x.DoubleWheelDetected);
            Map(x => x.VehicleHeight);
            Map(x => x.VehicleLength);
            Map(x => x.FRIMAGENAME);
            Map(x => x.FRIMAGEDATETIME);
            Map(x => x.REARVIMAGENAME);
            Map(x => x.REARVIMAGEDATETIME);
            Map(x => x.PFRIMAGENAME);
            Map(x => x.PFRIMAGEDATETIME);
            Map(x => x.PREARVIMAGENAME);
            Map(x => x.PREARVIMAGEDATETIME);
            Map(x => x.ENTRYTOLLZONEID);
            Map(x => x.ENTRYLANEID);
            Map(x => x.OVERWEIGH);
            Map(x => x.WIMAMOUNT);
            Map(x => x.WIMWEIGHT);
            Map(x => x.STATICWEIGHT);
            Map(x => x.AuditStatus);
            Map(x => x.ISTRANSFERED);
            Map(x => x.ImageReviewResult);
            Map(x => x.RespCode);
            Table("FastagAuditTransaction");
        }
    }
    #endregion
    #region ViolationTransaction

    /// <summary>
    /// Modal class for Violation Transaction
    /// </summary>
    public class ViolationTransaction
    {
        /// <summary>
        /// Every property is virtual, like those of the mapped entities.
        /// </summary>
        public virtual System.Int32 ProjectID { get; set; }
        public virtual System.Int32 PlazaID { get; set; }
        public virtual System.Int64 OperationShiftNumber { get; set; }
        public virtual System.Int64 LaneTransactionNumber { get; set; }
        /// <summary>
        /// LaneTransactionNo is a string alongside the long LaneTransactionNumber, so the two are
        /// separate fields that the code does not keep in step.
        /// </summary>
        public virtual string LaneTransactionNo { get; set; }
        public virtual System.Int64 HTransactionNumber { get; set; }
        public virtual string FastagTransactionNumber { get; set; }
        public virtual System.Int64 AVCTransactionNumber { get; set; }
        /// <summary>
        /// TransactionDateTime is the typed time and TransDateTime a string form; nothing here
        /// derives one from the other.
        /// </summary>
        public virtual DateTime? TransactionDateTime { get; set; }
        public virtual string TransDateTime { get; set; }
        public virtual string TagID { get; set; }
        public virtual DateTime? RequestTime { get; set; }
        /// <summary>
        /// RespCode and ErrCode are Int32 here, while FastagAuditTransaction keeps RespCode as a
        /// string.
        /// </summary>
        public virtual System.Int32 RespCode { get; set; }
        public virtual string Result { get; set; }
        public virtual string FareType { get; set; }
        /// <summary>
        /// TollFare is an Int64, not a decimal like the amounts in ReviewViolationTransaction.
        /// </summary>
        public virtual System.Int64 TollFare { get; set; }
        public virtual string ApprovalNum { get; set; }
        public virtual System.Int32 ErrCode { get; set; }
        public virtual string SettCurrency { get; set; }
        public virtual string TID { get; set; }
        public virtual string TClassID { get; set; }
        public virtual string VehicleType { get; set; }
        public virtual string RequestStatus { get; set; }
        public virtual string RequestError { get; set; }
        public virtual DateTime? ResponseTime { get; set; }
        public virtual System.Int32 TagStatus { get; set; }
        public virtual System.Int32 IsTagTfd { get; set; }
        public virtual string DATAPROCESSMODE { get; set; }
        public virtual System.Int32 NoOfAxle { get; set; }
        public virtual System.Int32 HeightAboveAxle1 { get; set; }
        /// <summary>
        /// VehicleLengh and MaxHeight are strings here, while VehicleHeight further down is a
        /// decimal.
        /// </summary>
        public virtual string VehicleLengh { get; set; }
        public virtual string MaxHeight { get; set; }
        public virtual decimal InterAxleDistance { get; set; }
        public virtual string TMDTagVC { get; set; }
        public virtual string TagClass { get; set; }
        /// <summary>
        /// AVCClassID is a string here but an int in FastagAuditTransaction and
        /// ReviewViolationTransaction.
        /// </summary>
        public virtual string AVCClassID { get; set; }
        public virtual string AVCClass { get; set; }
        public virtual string TcClassName { get; set; }
        public virtual string MapperClass { get; set; }
        public virtual string AuditClass { get; set; }
        /// <summary>
        /// LaneID and TollZoneId are strings here, while the audit entity uses ints.
        /// </summary>
        public virtual string LaneID { get; set; }
        public virtual string VRN { get; set; }
        public virtual System.Int32 IsViolation { get; set; }
        public virtual System.Int32 IsFastagAudit { get; set; }
        /// <summary>
        /// StartDate and EndDate are plain strings with no date type, so any date range they carry
        /// must be parsed by whoever reads them.
        /// </summary>
        public virtual string StartDate { get; set; }
        public virtual string EndDate { get; set; }
        /// <summary>
        /// AuditDATETIME is the typed audit time and AdDateTime a string form of it.
        /// </summary>
        public virtual DateTime? AuditDATETIME { get; set; }
        public virtual string AdDateTime { get; set; }
        public virtual string DoubleWheelDetected { get; set; }
        public virtual decimal VehicleHeight { get; set; }
        public virtual string TollZoneId { get; set; }
        /// <summary>
        /// The image transaction number also comes in long and string forms, as do the lane and AVC
        /// numbers.
        /// </summary>
        public virtual long ImgLaneTransactionNumber { get; set; }
        public virtual string ImgLaneTrxnNo { get; set; }
        public virtual string AVCTrxnNo { get; set; }
        /// <summary>
        /// AnnualPass and TrxnType also appear with the same types in ReviewViolationTransaction.
        /// </summary>
        public virtual int AnnualPass { get; set; }
        public virtual string TrxnType { get; set; }
    }
    #endregion
    #region ReviewViolationTransaction

    /// <summary>
    /// Modal class for Review Violation Transaction
    /// </summary>
    public class ReviewViolationTransaction
    {
        /// <summary>
        /// Shares many names with ViolationTransaction, but several types differ, for example
        /// LaneID is an Int32 here.
        /// </summary>
        public virtual System.Int32 ProjectID { get; set; }

        public virtual System.Int32 PlazaID { get; set; }

        public virtual System.Int64 LaneTransactionNumber { get; set; }

        public virtual string LaneTransactionNo { get; set; }

        public virtual string FastagTransactionNumber { get; set; }

        public virtual string CARDID { get; set; }

        public virtual System.Int64 AVCTransactionNumber { get; set; }

        /// <summary>
        /// TrxnDateTime holds the transaction time only as a string, while the nullable DATETIME
        /// further down holds a typed time.
        /// </summary>
        public virtual string TrxnDateTime { get; set; }

        public virtual DateTime? AuditDATETIME { get; set; }

        public virtual string AdDateTime { get; set; }

        /// <summary>
        /// Class data comes both as IDs (TCClassID and AVCClassID, both int here) and as names,
        /// plus a separate string TClassID further down.
        /// </summary>
        public virtual int TCClassID { get; set; }

        public virtual string TCClass { get; set; }

        public virtual string TagClass { get; set; }

        public virtual int AVCClassID { get; set; }

        public virtual string AVCClass { get; set; }

        /// <summary>
        /// Several class fields sit side by side (audited AVC class, mapper class, updated mapper
        /// class, audit class), so their values can be compared for one row.
        /// </summary>
        public virtual string ViolationAuditedAVCClass { get; set; }

        public virtual string MapperClass { get; set; }

        public virtual string UpdatedMapperClass { get; set; }

        public virtual string AuditClass { get; set; }

        public virtual System.Int32 LaneID { get; set; }

        public virtual string PLATENUMBER { get; set; }

        /// <summary>
        /// IsVIOLATION is a long here, while FastagAuditTransaction uses an int.
        /// </summary>
        public virtual long IsVIOLATION { get; set; }

        public virtual int NoOfAxle { get; set; }

        public virtual decimal InterAxleDistance { get; set; }

        public virtual string DoubleWheelDetected { get; set; }

        public virtual decimal VehicleHeight { get; set; }

        public virtual decimal VehicleLength { get; set; }

        public virtual string StartDate { get; set; }

        public virtual string EndDate { get; set; }

        public virtual string RespCode { get; set; }

        public virtual string AuditUserID { get; set; }

        public virtual string TClassID { get; set; }

        public virtual string ShortDescription { get; set; }

        public virtual DateTime? DATETIME { get; set; }

        public virtual long ImgLaneTransactionNumber { get; set; }

        public virtual string ImgLaneTrxnNo { get; set; }

        public virtual string ImagePreview { get; set; }

        public virtual string AVCTrxnNo { get; set; }

        /// <summary>
        /// AvcAmount, AcceptedAmount, ViolationAmount and DifferenceAmount are separate decimals;
        /// nothing here computes one from the others.
        /// </summary>
        public virtual decimal AvcAmount { get; set; }

        public virtual decimal AcceptedAmount { get; set; }

        public virtual decimal ViolationAmount { get; set; }

        /// <summary>
        /// PendingResponse is an int and ResponseResult a long.
        /// </summary>
        public virtual int PendingResponse { get; set; }


        public virtual long ResponseResult { get; set; }

        /// <summary>
        /// RequestTime is the typed time and RequestTimes a string; neither is derived from the
        /// other here.
        /// </summary>
        public virtual Nullable<DateTime> RequestTime { get; set; }

        public virtual decimal DifferenceAmount { get; set; }

        public virtual string RequestTimes { get; set; }

        public virtual int AnnualPass { get; set; }

        public virtual string TrxnType { get; set; }
    }
    #endregion
}
