/*
 * Defines the data shapes used when listing and inspecting lane transactions: a base of
 * transaction identifiers, a list-row type built on it, a detail record, and small lookup and
 * request types. ShowLaneTransactions inherits its identifiers and cashup time from TranCommon.
 * ShowDataforValidate redeclares its own copies instead of inheriting them, and links to other
 * shapes through ClassList and InOutVehicleDetails. None of these types carries behaviour, so any
 * checks on values happen in the code that fills or reads them.
 */
using RalleLor.TMS.CommonLibrary.Admin.Models;
using System;
using System.Collections.Generic;

namespace RalleLor.TMS.CommonLibrary.Validation
{
    /// <summary>
    /// Base for transaction rows. The identifiers here are long or Int64, and CashupDateTime is
    /// nullable, so a missing cashup time is null rather than DateTime.MinValue.
    /// </summary>
    public class TranCommon
    {
        /// <summary>
        /// ID is separate from HTransactionNumber and LaneTransactionNumber, and nothing here ties
        /// the three values together.
        /// </summary>
        public virtual Int64 ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long HTransactionNumber { get; set; }
        public virtual long LaneTransactionNumber { get; set; }
        public virtual long ImgLaneTransactionNumber { get; set; }
        public virtual string ImgLaneTrxnNo { get; set; }
        public virtual int ISDCCaptured { get; set; }
        public virtual DateTime? CashupDateTime { get; set; }
        public virtual long AVCTransactionNumber { get; set; }
        public virtual string ExemptionCategory { get; set; }
        public virtual int IsTCCancel { get; set; }
    }

    /// <summary>
    /// Row shape that adds text forms of numbers and dates next to the inherited numeric values,
    /// such as HTransactionNumberS beside HTransactionNumber. Nothing here keeps each pair
    /// consistent, so code that sets one must set the other if both are read.
    /// </summary>
    public class ShowLaneTransactions : TranCommon
    {
        public virtual string HTransactionNumberS { get; set; }
        public virtual string LaneTransactionNO { get; set; }
        public virtual string FastagTransactionNumber { get; set; }
        public virtual string AVCTrxnNo { get; set; }
        public virtual string CardID { get; set; }
        public virtual string VehicleNumber { get; set; }
        public virtual string AnprVehNo { get; set; }
        public virtual string IhmclVehNo { get; set; }
        public virtual string AuditVehicleNo { get; set; }
        public virtual string Lane { get; set; }
        public virtual DateTime? TDateTime { get; set; }
        /// <summary>
        /// Inside this class, an expression that begins with DateTime, such as DateTime.Now, binds
        /// to this string property rather than System.DateTime and does not compile. Type positions
        /// such as DateTime? on TDateTime and AuditDateTime still resolve to System.DateTime.
        /// </summary>
        public virtual string DateTime { get; set; }
        public virtual string ADateTime { get; set; }
        public virtual int LaneID { get; set; }
        public virtual int ShiftID { get; set; }
        public virtual string ShiftsType { get; set; }
        public virtual string ClassName { get; set; }

        public virtual string AVCClassName { get; set; }
        public virtual string AuditClass { get; set; }
        public virtual string TagClass { get; set; }
        public virtual string PaymentMeans { get; set; }
        public virtual string AuditPaymentMeans { get; set; }
        public virtual string TCUserID { get; set; }
        public virtual string AuditUser { get; set; }

        /// <summary>
        /// WimAmount, AuditMode, IsSWB, PaymentMeansID, IsAudited, ParameterList, IsFakeViolation
        /// and PMethodID are not virtual, unlike their neighbours, so a generated subclass cannot
        /// override them.
        /// </summary>
        public decimal WimAmount { get; set; }
        public virtual string WimClassName { get; set; }
        public virtual int TcClassID { get; set; }
        public virtual int AVCClassID { get; set; }

        public string AuditMode { get; set; }

        /// <summary>
        /// Amounts here are decimal while the matching fields of LaneTransactions are float, so
        /// copying across needs an explicit cast. That conversion keeps at most seven significant
        /// digits: a float holding 123456.78125 becomes 123456.8 as decimal.
        /// </summary>
        public virtual decimal TotalPaidAmount { get; set; }

        public virtual decimal WIMPaidAmt { get; set; }

        public virtual int Simulation { get; set; }
        public virtual int IsOverloaded { get; set; }
        public virtual int OnLinePaymentID { get; set; }
        public virtual long OperationShiftNumber { get; set; }

        public virtual int IsTowVehicle { get; set; }

        public int IsSWB { get; set; }


        public int PaymentMeansID { get; set; }
        public int IsAudited { get; set; }

        public GetGeneralParameters ParameterList { get; set; }

        public int IsFakeViolation { get; set; }

        public int PMethodID { get; set; }

        public virtual DateTime? AuditDateTime { get; set; }

        public virtual int LaneDirectionID { get; set; }
        public virtual int AVCSubClassID { get; set; }
        public virtual int TCSubClassID { get; set; }
        public virtual int AuditPaymentMeansID { get; set; }
        public virtual string DataProcessMode { get; set; }
        /// <summary>
        /// IsAuditorAccepted and IsHandheld are long here, while LaneTransactions keeps IsHandheld
        /// as int; int widens to long without a cast.
        /// </summary>
        public virtual long IsAuditorAccepted { get; set; }
        public virtual long IsHandheld { get; set; }
        public virtual string ManualTxn { get; set; }
        public virtual int IsSI { get; set; }
        public virtual int ISRevertTrue { get; set; }

        /// <summary>
        /// HTransactionNumberP is a third transaction number beside the inherited
        /// HTransactionNumber and the text HTransactionNumberS, and nothing here relates their
        /// values.
        /// </summary>
        public virtual long HTransactionNumberP { get; set; }

        public virtual int Isswbaudited { get; set; }

    }

    /// <summary>
    /// Flat detail record for one transaction. It does not inherit TranCommon and declares its own
    /// ID, project, plaza and transaction numbers. ClassList carries ClassDetails rows and
    /// InOutVehicleDetails carries a GetCTPlazaDetail.
    /// </summary>
    public class ShowDataforValidate
    {
        /// <summary>
        /// ClassList starts as null, and nothing here creates the list, so a reader must check it
        /// before enumerating.
        /// </summary>
        public IList<ClassDetails> ClassList { get; set; }
        public Int64 ID { get; set; }
        public int ProjectID { get; set; }
        public int PlazaID { get; set; }
        public virtual long HTransactionNumber { get; set; }
        public virtual long LaneTransactionNumber { get; set; }
        public Int64 AVCTransactionNumber { get; set; }
        public string VehicleNumber { get; set; }
        public string LaneName { get; set; }
        /// <summary>
        /// TDateTime, TagReadTime and AvcUpdateTime are non-nullable, so an unset value reads as
        /// DateTime.MinValue, whereas CashupDateTime and SwbCashupDateTime use null for a missing
        /// time.
        /// </summary>
        public DateTime TDateTime { get; set; }
        public int LaneID { get; set; }
        public int ShiftID { get; set; }
        public string ShiftsType { get; set; }
        public string TCUserID { get; set; }
        public string ClassName { get; set; }
        public string SubClassName { get; set; }
        public Int64 ReceiptNumber { get; set; }
        public int AccountID { get; set; }
        public int OperationPaymentMeansTypeID { get; set; }
        public string CardID { get; set; }

        public decimal Amount { get; set; }
        public decimal FAmount { get; set; }
        public int FareID { get; set; }
        public int ExemptionID { get; set; }
        public int TransactionMode { get; set; }
        public int DestinationPlazaID { get; set; }
        public int Simulation { get; set; }
        public int IsManualPayment { get; set; }
        public int IsViolation { get; set; }
        public int IsReceiptPrinted { get; set; }
        public int IsTCCancel { get; set; }

        public string ManualBookNumber { get; set; }
        public string ManualReceiptNumber { get; set; }
        public int IsAudited { get; set; }
        public int IsTowVehicle { get; set; }
        public decimal WimAmount { get; set; }
        public decimal WIMPaidAmt { get; set; }

        public string DataProcessMode { get; set; }

        public int WIMClassID { get; set; }
        public int WIMSubClass { get; set; }
        public int AVCAxleCount { get; set; }
        public Int64 OperationShiftNumber { get; set; }
        public int SubClassID { get; set; }
        public int TcClassID { get; set; }
        public string AVCClassName { get; set; }
        public string WimClassName { get; set; }

        public string WIMPaidStatus { get; set; }

        /// <summary>
        /// TCCancel and IsTCCancel are two independent int fields, and nothing here keeps them in
        /// step.
        /// </summary>
        public int TCCancel { get; set; }

        public int PaymentMethod { get; set; }

        public int AVCClassID { get; set; }

        public string MOP { get; set; }

        public string ExemptionName { get; set; }
        public string ExemptionDesp { get; set; }
        public string PaymentMeans { get; set; }
        public decimal WIMPaidAmount { get; set; }
        public decimal WIMRefundAmount { get; set; }
        public Int64 SSWIMWt { get; set; }
        public int RunThrough { get; set; }
        public int Penalty { get; set; }
        public string SSWIMClass { get; set; }
        public int PaymentMeansID { get; set; }
        public string FastagTransactionNumber { get; set; }
        public int IsOverloaded { get; set; }
        public int IsSWB { get; set; }
        public DateTime? CashupDateTime { get; set; }
        public int IsHandheld { get; set; }

        public virtual int AuditSubClassID { get; set; }

        public virtual decimal AuditAmount { get; set; }

        public virtual decimal AmtDiff { get; set; }

        public virtual int MMTTVTypeId { get; set; }
        public virtual int CorrectionID { get; set; }
        public virtual int LaneWimAuditClassID { get; set; }
        public virtual int LaneWimAuditSubClassID { get; set; }
        /// <summary>
        /// WimAuditAmount, PenaltyWOVMValue and SWBAuditAmount are Int64 and so hold whole units
        /// only, while the other amounts are decimal. Assigning 12.50m to one of them needs a cast
        /// that drops the fraction and leaves 12.
        /// </summary>
        public virtual Int64 WimAuditAmount { get; set; }
        public string WalletName { get; set; }
        public virtual string AuditorRemarks { get; set; }

        public virtual string FastagBankName { get; set; }

        public virtual int IsFastagPenalty { get; set; }
        public virtual decimal FastagpenaltyPaidAmt { get; set; }

        public virtual int BlacKlistId { get; set; }
        public virtual string BlacklistStatus { get; set; }

        public virtual string WimPaymentMethod { get; set; }

        public virtual string AuditClass { get; set; }

        public virtual Int64 PenaltyWOVMValue { get; set; }
        public virtual int WIMPenaltyType { get; set; }

        public virtual int IsLaneWIMCancel { get; set; }

        public virtual string Auditormop { get; set; }

        public virtual int TagStatus { get; set; }
        public virtual string TidNo { get; set; }

        public virtual int IsAuditCancel { get; set; }

        public virtual string EntryPlazaCardID { get; set; }

        /// <summary>
        /// InOutVehicleDetails starts as null, so reading its members needs a null check first.
        /// </summary>
        public virtual GetCTPlazaDetail InOutVehicleDetails { get; set; }


        public virtual int IsTagTfd { get; set; }


        public virtual int SWBSubClass { get; set; }
        public virtual long SWBTransactionNumber { get; set; }
        public virtual string SWBTransactionNo { get; set; }

        public virtual int WIMWeight { get; set; }
        public virtual long SWBOperationShiftNumber { get; set; }
        public virtual DateTime? SwbCashupDateTime { get; set; }
        public virtual int IsRevert { get; set; }

        public virtual Int64 SWBHTransactionNumber { get; set; }

        public virtual string SWBUserID { get; set; }

        public virtual decimal WimAmountDiference { get; set; }
        public virtual int AVCSubClassID { get; set; }
        public virtual int AuditClassID { get; set; }

        public virtual string LaneMode { get; set; }

        public virtual string AnprVehNo { get; set; }

        public virtual string IhmclVehNo { get; set; }

        public virtual string AuditVehicleNo { get; set; }

        public virtual DateTime TagReadTime { get; set; }

        public virtual DateTime AvcUpdateTime { get; set; }
        public virtual string MapperClass { get; set; }
        public virtual int IsShowWimPenalty { get; set; }

        public virtual string AVCTrxnNo { get; set; }

        public virtual string SupervisorId { get; set; }

        public virtual decimal FastagAmount { get; set; }


        public Int64 SWBAuditAmount { get; set; }

        public Decimal SWBRefundAmount { get; set; }

        public string BBPSReceiptNo { get; set; }

        public string IssuerBank { get; set; }

        public string MapperClassID { get; set; }

        /// <summary>
        /// isswbaudited differs only in case from Isswbaudited on ShowLaneTransactions. C# treats
        /// them as different names, so copying between the two types by case-sensitive name
        /// matching will not pair them.
        /// </summary>
        public int isswbaudited { get; set; }

        public string TrxnType { get; set; }


        public decimal DQRAmount { get; set; }
        public decimal AVCFAmount { get; set; }

    }

    /// <summary>
    /// Carries a blacklist flag, an id and a comment; when left unset, isBlacklist reads false and
    /// blanId reads 0.
    /// </summary>
    public class Blacklist
    {
        public bool isBlacklist { get; set; }
        public int blanId { get; set; }
        public string coment { get; set; }
    }

    /// <summary>
    /// AccountID is Int64 here while ShowDataforValidate keeps AccountID as int, so moving a value
    /// into that field needs a cast.
    /// </summary>
    public class PosDetais
    {
        public Int64 AccountID { get; set; }
        public string VehiclePlateNumber { get; set; }
        public string CardID { get; set; }
        public int MakeID { get; set; }
        public string MakeName { get; set; }
        public int ColorID { get; set; }
        public string ColorName { get; set; }
        public int ModelID { get; set; }
        public string ModelName { get; set; }

        public string UserName { get; set; }
        public string ClassName { get; set; }
        public int ClassID { get; set; }
        public string CardType { get; set; }
    }

    /// <summary>
    /// Three text fields; ServerIPAddress is a plain string, so nothing here checks its format.
    /// </summary>
    public class GetPlazaPath
    {
        public String ProjectShortName { get; set; }
        public String PlazaShortName { get; set; }
        public String ServerIPAddress { get; set; }
    }
    /// <summary>
    /// Compact transaction record carried by ShowDataforValidate.InOutVehicleDetails. ShiftID is
    /// its only member that is not virtual, and TDateTime is nullable.
    /// </summary>
    public class GetCTPlazaDetail
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long HTransactionNumber { get; set; }
        public virtual string VehicleNumber { get; set; }
        public virtual int LaneID { get; set; }
        public virtual string CardID { get; set; }
        public virtual string EntryPlazaCardID { get; set; }
        public virtual DateTime? TDateTime { get; set; }
        public virtual string PlazaName { get; set; }
        public virtual long LaneTransactionNumber { get; set; }
        public int ShiftID { get; set; }
        public virtual string LaneTransactionNo { get; set; }
    }
    /// <summary>
    /// REQUESTTIME is a nullable DateTime and NewREQUESTTIME is a separate string; nothing here
    /// derives one from the other.
    /// </summary>
    public class ShowRequestResponse
    {
        public virtual string TAGID { get; set; }
        public virtual long RequestNumber { get; set; }
        public virtual int LANEID { get; set; }
        public virtual string VEHICLECLASS { get; set; }
        public virtual string REGNUMBER { get; set; }
        public virtual string TAGSTATUS { get; set; }
        public virtual string EXCCODE { get; set; }
        public virtual string TID { get; set; }
        public virtual string COMVEHICLE { get; set; }

        public virtual DateTime? REQUESTTIME { get; set; }
        public virtual string NewREQUESTTIME { get; set; }
        public virtual int IsTfd { get; set; }
    }
    /// <summary>
    /// StartDate and EndDate are text, so parsing and range checks fall to whoever reads them.
    /// TAGID and REGNUMBER share their names with ShowRequestResponse fields.
    /// </summary>
    public class TransactionRequestResp
    {
        public String StartDate { get; set; }
        public String EndDate { get; set; }
        public string TAGID { get; set; }
        public string REGNUMBER { get; set; }
    }
}
