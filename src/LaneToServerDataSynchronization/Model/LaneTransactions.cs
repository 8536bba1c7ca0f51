/*
 * Maps a toll-lane transaction record to the LaneTransactions database table through Fluent
 * NHibernate, and defines two transaction shapes plus a small plaza holder. The mapping class
 * binds ServerTransactions, not LaneTransactions, to that table, so only ServerTransactions
 * objects are loaded or saved through this mapping. LaneTransactions carries a reduced set of the
 * same columns: it lacks the audit, approval, sync and Fastag-number fields, and it has one
 * renamed flag. Code that moves data between the two must copy the properties they share by hand
 * or by name. MFastagBank is a plain two-property holder that nothing in this file maps.
 */
using System;
using FluentNHibernate.Conventions;
using FluentNHibernate.Mapping;


namespace LaneToServerDataSynchronization.Model
{
    // class for Lane Transactions database table mapping
    public class ServerLaneTransactionsMapping : ClassMap<ServerTransactions>
    {
        // Id is LaneTransactionNumber
        public ServerLaneTransactionsMapping()
        {
            // The key is assigned, not generated, so NHibernate will not produce a value. The
            // caller must set LaneTransactionNumber on each ServerTransactions object before
            // saving it. A repeated number collides with the existing row in the table rather than
            // creating a new one.
            Id(x => x.LaneTransactionNumber).GeneratedBy.Assigned();
            // No column names are given on any Map call, so under Fluent NHibernate's defaults
            // each column takes its property's name exactly. Renaming a property therefore renames
            // the column this mapping expects.
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.OperationShiftNumber);
            Map(x => x.HTransactionNumber);
            // This field exists only in ServerTransactions, where it is a string. The other
            // numbers are long, so a LaneTransactions record has nothing to fill it from.
            Map(x => x.FastagTransactionNumber);
            Map(x => x.AVCTransactionNumber);
            // The datetime2 type keeps the wider range and finer fraction of that SQL Server type.
            // Without it, values are sent as the narrower datetime. The same type is applied to
            // TagReadTime, AuditDateTime, TagStatusUpdateTime, TransactionSyncTime and
            // ApprovedDate.
            Map(x => x.TDateTime).CustomType("datetime2");
            Map(x => x.LaneOPMID);
            Map(x => x.TCUserID);
            Map(x => x.TCUserInfoID);
            Map(x => x.LaneID);
            Map(x => x.CardID);
            Map(x => x.TIDNo);
            Map(x => x.TagClassID);
            Map(x => x.TagSignatur);
            Map(x => x.TagReadTime).CustomType("datetime2");
            Map(x => x.AccountID);
            Map(x => x.PosTripID);
            Map(x => x.TCClassID);
            Map(x => x.TCSubClassID);
            Map(x => x.ReceiptNumber);
            Map(x => x.PaymentMeansID);
            Map(x => x.VehicleNumber);
            Map(x => x.FAmount);
            Map(x => x.FareID);
            Map(x => x.PMethodID);
            Map(x => x.MTTIDFD);
            Map(x => x.DiscountTypeID);
            Map(x => x.DisAmount);
            Map(x => x.DestinationPlazaID);
            Map(x => x.CardReadType);
            Map(x => x.PaymentStatus);
            Map(x => x.AVCClassID);
            // Like the other Is-prefixed members, this flag is an int property, so its column is
            // mapped as an integer and not a boolean.
            Map(x => x.IsACVOff);
            Map(x => x.AVCAxleCount);
            Map(x => x.IsSimulated);
            Map(x => x.ExemptionID);
            Map(x => x.ExemptDocNo);
            Map(x => x.ExemptionDesp);
            Map(x => x.IsViolation);
            Map(x => x.IsReceiptPrinted);
            Map(x => x.IsTCCancel);
            Map(x => x.IsTowVehicle);
            Map(x => x.IsOverloaded);
            Map(x => x.WIMPenaltyType);
            Map(x => x.WimConfigID);
            Map(x => x.WIMClassID);
            Map(x => x.WIMSubClassID);
            Map(x => x.WIMWeight);
            Map(x => x.WimAmount);
            Map(x => x.WIMPMethodID);
            Map(x => x.WIMPaidAmt);
            // This cancel flag is mapped only for ServerTransactions; LaneTransactions has no
            // matching property.
            Map(x => x.IsLaneWIMCancel);
            Map(x => x.IsSWB);
            Map(x => x.IsFastagPenalty);
            Map(x => x.FastagPenaltyAmt);
            Map(x => x.FastagPMethodID);
            Map(x => x.FastagpenaltyPaidAmt);
            Map(x => x.TotalPaidAmount);
            Map(x => x.DataProcessMode);
            Map(x => x.EntryPlazaID);
            Map(x => x.SPlazaMOP);
            Map(x => x.ExitPlazaID);
            Map(x => x.EntryPlazaCardID);
            Map(x => x.IsOnlinePayment);
            Map(x => x.OnLineReceiptNumber);
            Map(x => x.IsManualPayment);
            // This mapping runs through RecommendForBlacklist and covers the manual-receipt and
            // audit fields. All of them exist only in ServerTransactions, so they stay at their
            // defaults when a record is built from LaneTransactions values.
            Map(x => x.ManualBookNumber);
            Map(x => x.ManualReceiptNumber);
            Map(x => x.IsAudited);
            Map(x => x.IsAuditCancel);
            Map(x => x.IsFakeViolation);
            Map(x => x.AuditDateTime).CustomType("datetime2");
            Map(x => x.MMTTVTypeId);
            Map(x => x.CorrectionID);
            Map(x => x.AuditHistoryID);
            Map(x => x.AuditClassID);
            Map(x => x.AuditMode);
            Map(x => x.AuditorRemarks);
            Map(x => x.RecommendForBlacklist);
            Map(x => x.IsHandheld);
            // This maps IsTagTfd, while LaneTransactions names its counterpart IsTfd. Copying by
            // property name would skip this flag and leave it at zero.
            Map(x => x.IsTagTfd);
            Map(x => x.TagStatus);
            Map(x => x.TagStatusUpdateTime).CustomType("datetime2");
            // TransactionSyncTime is nullable and has no LaneTransactions counterpart. It can stay
            // null until code that saves the record sets it.
            Map(x => x.TransactionSyncTime).CustomType("datetime2");
            Map(x => x.IsEDI);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate).CustomType("datetime2");
            Map(x => x.ApprovedBy);
            // The ATTRIBUTE columns come in three groups, 1–5, 6–10 and 11–15. All are strings,
            // and both transaction classes carry all fifteen.
            Map(x => x.ATTRIBUTE_1);
            Map(x => x.ATTRIBUTE_2);
            Map(x => x.ATTRIBUTE_3);
            Map(x => x.ATTRIBUTE_4);
            Map(x => x.ATTRIBUTE_5);
            Map(x => x.CPlazaID);
            Map(x => x.IsCentralUpdate);
            Map(x => x.RSSICount);
            Map(x => x.TagReadCount);
            Map(x => x.IsTransactionComplete);
            // TransactionCompleteTime and AvcUpdateTime are mapped without the datetime2 custom
            // type, unlike the other timestamps. They use NHibernate's default DateTime handling.
            Map(x => x.TransactionCompleteTime);
            Map(x => x.AvcUpdateTime);
            Map(x => x.LaneDirectionID);
            Map(x => x.ShiftID);
            Map(x => x.AVCSubClassID);
            Map(x => x.SmartCardNo);
            Map(x => x.ATTRIBUTE_6);
            Map(x => x.ATTRIBUTE_7);
            Map(x => x.ATTRIBUTE_8);
            Map(x => x.ATTRIBUTE_9);
            Map(x => x.ATTRIBUTE_10);
            // These vehicle measurements keep the property types given in the classes: string for
            // length and height, decimal for inter-axle distance, and int for height above the
            // first axle. The column types follow those property types.
            Map(x => x.VehicleLengh);
            Map(x => x.MaxHeight);
            Map(x => x.InterAxleDistance);
            Map(x => x.HeightAboveAxle1);
            Map(x => x.PLActiveTime);
            Map(x => x.IssuerBank);
            Map(x => x.ATTRIBUTE_11);
            Map(x => x.ATTRIBUTE_12);
            Map(x => x.ATTRIBUTE_13);
            Map(x => x.ATTRIBUTE_14);
            Map(x => x.ATTRIBUTE_15);
            // The table name is set explicitly because the mapped class is ServerTransactions.
            // Without this call, the default table name would follow the class name.
            Table("LaneTransactions");
        }
    }

    // Class for lane transactions Table properties
    public class LaneTransactions
    {
        /// <summary>
        /// No mapping in this file targets this class. Its properties are virtual in the same
        /// pattern as the mapped class, which lets NHibernate create proxies if a mapping ever uses
        /// it. It holds the lane-side subset of the ServerTransactions columns.
        /// </summary>
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long OperationShiftNumber { get; set; }
        /// <summary>
        /// This class has no FastagTransactionNumber. When a ServerTransactions object is built
        /// from this one, that field stays null.
        /// </summary>
        public virtual long LaneTransactionNumber { get; set; }
        public virtual long HTransactionNumber { get; set; }
        public virtual long AVCTransactionNumber { get; set; }
        /// <summary>
        /// TDateTime is a non-nullable DateTime, so an unset value is DateTime.MinValue, not null.
        /// The other timestamps in this class are nullable.
        /// </summary>
        public virtual DateTime TDateTime { get; set; }
        public virtual int LaneOPMID { get; set; }
        public virtual string TCUserID { get; set; }
        public virtual int TCUserInfoID { get; set; }
        public virtual int LaneID { get; set; }
        public virtual string CardID { get; set; }
        public virtual string TIDNo { get; set; }
        /// <summary>
        /// Here TagSignatur is declared before TagClassID, the reverse of ServerTransactions. Any
        /// code that copies by position instead of by name would pair the wrong values.
        /// </summary>
        public virtual string TagSignatur { get; set; }
        public virtual DateTime? TagReadTime { get; set; }
        public virtual int TagClassID { get; set; }
        public virtual int AccountID { get; set; }
        public virtual long PosTripID { get; set; }
        public virtual int TCClassID { get; set; }
        public virtual int TCSubClassID { get; set; }
        public virtual long ReceiptNumber { get; set; }
        public virtual int PaymentMeansID { get; set; }
        public virtual string VehicleNumber { get; set; }
        /// <summary>
        /// All money amounts in both classes are decimal, so fares, discounts and penalties keep
        /// exact decimal fractions. For example, 12.50 plus 0.10 gives exactly 12.60.
        /// </summary>
        public virtual decimal FAmount { get; set; }
        public virtual int FareID { get; set; }
        public virtual int PMethodID { get; set; }
        public virtual int MTTIDFD { get; set; }
        public virtual int DiscountTypeID { get; set; }
        public virtual decimal DisAmount { get; set; }
        public virtual int DestinationPlazaID { get; set; }
        public virtual string CardReadType { get; set; }
        public virtual string PaymentStatus { get; set; }
        public virtual int AVCClassID { get; set; }
        public virtual int IsACVOff { get; set; }
        public virtual int AVCAxleCount { get; set; }
        public virtual int IsSimulated { get; set; }
        public virtual int ExemptionID { get; set; }
        public virtual string ExemptDocNo { get; set; }
        public virtual string ExemptionDesp { get; set; }
        public virtual int IsViolation { get; set; }
        public virtual int IsReceiptPrinted { get; set; }
        public virtual int IsTCCancel { get; set; }
        public virtual int IsTowVehicle { get; set; }
        public virtual int IsOverloaded { get; set; }
        public virtual int WIMPenaltyType { get; set; }
        public virtual int WimConfigID { get; set; }
        public virtual int WIMClassID { get; set; }
        public virtual int WIMSubClassID { get; set; }
        public virtual int WIMWeight { get; set; }
        public virtual decimal WimAmount { get; set; }
        public virtual int WIMPMethodID { get; set; }
        public virtual decimal WIMPaidAmt { get; set; }
        public virtual int IsSWB { get; set; }
        public virtual int IsFastagPenalty { get; set; }
        public virtual decimal FastagPenaltyAmt { get; set; }
        public virtual int FastagPMethodID { get; set; }
        public virtual decimal FastagpenaltyPaidAmt { get; set; }
        public virtual decimal TotalPaidAmount { get; set; }
        public virtual string DataProcessMode { get; set; }
        public virtual int EntryPlazaID { get; set; }
        public virtual int SPlazaMOP { get; set; }
        public virtual int ExitPlazaID { get; set; }
        public virtual string EntryPlazaCardID { get; set; }
        public virtual int IsOnlinePayment { get; set; }
        public virtual string OnLineReceiptNumber { get; set; }
        /// <summary>
        /// Between IsManualPayment and IsHandheld, ServerTransactions has the manual-receipt and
        /// audit fields, which this class leaves out.
        /// </summary>
        public virtual int IsManualPayment { get; set; }
        public virtual int IsHandheld { get; set; }
        public virtual int TagStatus { get; set; }
        public virtual string ATTRIBUTE_1 { get; set; }
        public virtual string ATTRIBUTE_2 { get; set; }
        public virtual string ATTRIBUTE_3 { get; set; }
        public virtual string ATTRIBUTE_4 { get; set; }
        public virtual string ATTRIBUTE_5 { get; set; }
        /// <summary>
        /// This class has no IsCentralUpdate, which ServerTransactions declares after CPlazaID.
        /// </summary>
        public virtual int CPlazaID { get; set; }
        /// <summary>
        /// This flag is named IsTfd here but IsTagTfd in ServerTransactions and in the mapping.
        /// </summary>
        public virtual int IsTfd { get; set; }
        public virtual int RSSICount { get; set; }
        public virtual int TagReadCount { get; set; }
        public virtual int IsTransactionComplete { get; set; }
        public virtual DateTime? TransactionCompleteTime { get; set; }
        public virtual DateTime? AvcUpdateTime { get; set; }
        public virtual int LaneDirectionID { get; set; }
        public virtual int ShiftID { get; set; }
        public virtual int AVCSubClassID { get; set; }
        public virtual string SmartCardNo { get; set; }
        public virtual string ATTRIBUTE_6 { get; set; }
        public virtual string ATTRIBUTE_7 { get; set; }
        public virtual string ATTRIBUTE_8 { get; set; }
        public virtual string ATTRIBUTE_9 { get; set; }
        public virtual string ATTRIBUTE_10 { get; set; }
        public virtual string VehicleLengh { get; set; }
        public virtual string MaxHeight { get; set; }
        public virtual decimal InterAxleDistance { get; set; }
        public virtual int HeightAboveAxle1 { get; set; }
        public virtual string PLActiveTime { get; set; }
        public virtual string IssuerBank { get; set; }
        public virtual string ATTRIBUTE_11 { get; set; }
        public virtual string ATTRIBUTE_12 { get; set; }
        public virtual string ATTRIBUTE_13 { get; set; }
        public virtual string ATTRIBUTE_14 { get; set; }
        public virtual string ATTRIBUTE_15 { get; set; }
    }

    // Class for LaneTransactions Table properties
    public class ServerTransactions
    {
        /// <summary>
        /// This is the class the mapping binds to the LaneTransactions table, and each of its
        /// properties has a matching Map or Id line. All its properties are virtual, as NHibernate
        /// needs in order to proxy entities. Adding a property here without a matching mapping line
        /// leaves it unsaved.
        /// </summary>
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long OperationShiftNumber { get; set; }
        /// <summary>
        /// This property is the table's key, set by the caller because the mapping uses an assigned
        /// generator.
        /// </summary>
        public virtual long LaneTransactionNumber { get; set; }
        public virtual long HTransactionNumber { get; set; }
        /// <summary>
        /// This is a string here, while HTransactionNumber and AVCTransactionNumber are long.
        /// Values may therefore hold non-numeric text.
        /// </summary>
        public virtual string FastagTransactionNumber { get; set; }
        public virtual long AVCTransactionNumber { get; set; }
        /// <summary>
        /// TDateTime is non-nullable, so this column is always written, with DateTime.MinValue if
        /// the property is never set.
        /// </summary>
        public virtual DateTime TDateTime { get; set; }
        public virtual int LaneOPMID { get; set; }
        public virtual string TCUserID { get; set; }
        public virtual int TCUserInfoID { get; set; }
        public virtual int LaneID { get; set; }
        public virtual string CardID { get; set; }
        public virtual string TIDNo { get; set; }
        public virtual int TagClassID { get; set; }
        public virtual string TagSignatur { get; set; }
        public virtual DateTime? TagReadTime { get; set; }
        public virtual int AccountID { get; set; }
        public virtual long PosTripID { get; set; }
        public virtual int TCClassID { get; set; }
        public virtual int TCSubClassID { get; set; }
        public virtual long ReceiptNumber { get; set; }
        public virtual int PaymentMeansID { get; set; }
        public virtual string VehicleNumber { get; set; }
        public virtual decimal FAmount { get; set; }
        public virtual int FareID { get; set; }
        public virtual int PMethodID { get; set; }
        public virtual int MTTIDFD { get; set; }
        public virtual int DiscountTypeID { get; set; }
        public virtual decimal DisAmount { get; set; }
        public virtual int DestinationPlazaID { get; set; }
        public virtual string CardReadType { get; set; }
        public virtual string PaymentStatus { get; set; }
        public virtual int AVCClassID { get; set; }
        public virtual int IsACVOff { get; set; }
        public virtual int AVCAxleCount { get; set; }
        public virtual int IsSimulated { get; set; }
        public virtual int ExemptionID { get; set; }
        public virtual string ExemptDocNo { get; set; }
        public virtual string ExemptionDesp { get; set; }
        public virtual int IsViolation { get; set; }
        public virtual int IsReceiptPrinted { get; set; }
        public virtual int IsTCCancel { get; set; }
        public virtual int IsTowVehicle { get; set; }
        public virtual int IsOverloaded { get; set; }
        public virtual int WIMPenaltyType { get; set; }
        public virtual int WimConfigID { get; set; }
        public virtual int WIMClassID { get; set; }
        public virtual int WIMSubClassID { get; set; }
        public virtual int WIMWeight { get; set; }
        public virtual decimal WimAmount { get; set; }
        public virtual int WIMPMethodID { get; set; }
        public virtual decimal WIMPaidAmt { get; set; }
        /// <summary>
        /// This property is absent from LaneTransactions, so it defaults to zero for records built
        /// from that type.
        /// </summary>
        public virtual int IsLaneWIMCancel { get; set; }
        public virtual int IsSWB { get; set; }
        public virtual int IsFastagPenalty { get; set; }
        public virtual decimal FastagPenaltyAmt { get; set; }
        public virtual int FastagPMethodID { get; set; }
        public virtual decimal FastagpenaltyPaidAmt { get; set; }
        public virtual decimal TotalPaidAmount { get; set; }
        public virtual string DataProcessMode { get; set; }
        public virtual int EntryPlazaID { get; set; }
        public virtual int SPlazaMOP { get; set; }
        public virtual int ExitPlazaID { get; set; }
        public virtual string EntryPlazaCardID { get; set; }
        public virtual int IsOnlinePayment { get; set; }
        public virtual string OnLineReceiptNumber { get; set; }
        public virtual int IsManualPayment { get; set; }
        /// <summary>
        /// ManualBookNumber, ManualReceiptNumber and the audit fields that follow through
        /// RecommendForBlacklist have no counterpart in LaneTransactions.
        /// </summary>
        public virtual string ManualBookNumber { get; set; }
        public virtual string ManualReceiptNumber { get; set; }
        public virtual int IsAudited { get; set; }
        public virtual int IsAuditCancel { get; set; }
        public virtual int IsFakeViolation { get; set; }
        /// <summary>
        /// The audit timestamp is nullable, so an unaudited record can store null instead of a
        /// placeholder date.
        /// </summary>
        public virtual DateTime? AuditDateTime { get; set; }
        public virtual int MMTTVTypeId { get; set; }
        public virtual int CorrectionID { get; set; }
        /// <summary>
        /// AuditHistoryID is long, while CorrectionID and AuditClassID next to it are int.
        /// </summary>
        public virtual long AuditHistoryID { get; set; }
        public virtual int AuditClassID { get; set; }
        public virtual string AuditMode { get; set; }
        public virtual string AuditorRemarks { get; set; }
        public virtual int RecommendForBlacklist { get; set; }
        public virtual int IsHandheld { get; set; }
        public virtual int IsTagTfd { get; set; }
        public virtual int TagStatus { get; set; }
        /// <summary>
        /// TagStatusUpdateTime and TransactionSyncTime are nullable datetime2 columns. Both are
        /// absent from LaneTransactions.
        /// </summary>
        public virtual DateTime? TagStatusUpdateTime { get; set; }
        public virtual DateTime? TransactionSyncTime { get; set; }
        public virtual int IsEDI { get; set; }
        public virtual int IsApproved { get; set; }
        /// <summary>
        /// ApprovedDate is nullable, but ApprovedBy is a non-nullable int that defaults to zero
        /// when unset.
        /// </summary>
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual string ATTRIBUTE_1 { get; set; }
        public virtual string ATTRIBUTE_2 { get; set; }
        public virtual string ATTRIBUTE_3 { get; set; }
        public virtual string ATTRIBUTE_4 { get; set; }
        public virtual string ATTRIBUTE_5 { get; set; }
        public virtual int CPlazaID { get; set; }
        /// <summary>
        /// This flag exists only on this class. It follows CPlazaID in both the class and the
        /// mapping.
        /// </summary>
        public virtual int IsCentralUpdate { get; set; }
        public virtual int RSSICount { get; set; }
        public virtual int TagReadCount { get; set; }
        public virtual int IsTransactionComplete { get; set; }
        public virtual DateTime? TransactionCompleteTime { get; set; }
        public virtual DateTime? AvcUpdateTime { get; set; }
        public virtual int LaneDirectionID { get; set; }
        public virtual int ShiftID { get; set; }
        public virtual int AVCSubClassID { get; set; }
        public virtual string SmartCardNo { get; set; }
        public virtual string ATTRIBUTE_6 { get; set; }
        public virtual string ATTRIBUTE_7 { get; set; }
        public virtual string ATTRIBUTE_8 { get; set; }
        public virtual string ATTRIBUTE_9 { get; set; }
        public virtual string ATTRIBUTE_10 { get; set; }
        public virtual string VehicleLengh { get; set; }
        public virtual string MaxHeight { get; set; }
        public virtual decimal InterAxleDistance { get; set; }
        public virtual int HeightAboveAxle1 { get; set; }
        public virtual string PLActiveTime { get; set; }
        public virtual string IssuerBank { get; set; }
        public virtual string ATTRIBUTE_11 { get; set; }
        public virtual string ATTRIBUTE_12 { get; set; }
        public virtual string ATTRIBUTE_13 { get; set; }
        public virtual string ATTRIBUTE_14 { get; set; }
        public virtual string ATTRIBUTE_15 { get; set; }
    }

    /// <summary>
    /// A plain holder that pairs a plaza with a toll zone string. Its properties are not virtual,
    /// and no mapping in this file refers to it. The empty constructor leaves PlazaID at zero and
    /// TollZoneID null until they are set.
    /// </summary>
    public class MFastagBank
    {
        // ctor
        public MFastagBank()
        {

        }

        // properties
        public int PlazaID { get; set; }
        /// <summary>
        /// TollZoneID is a string, so no numeric format is enforced on it here.
        /// </summary>
        public string TollZoneID { get; set; }
    }

}
