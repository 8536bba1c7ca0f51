/*
 * Declares the shift-token models: header and footer rows for issued shift tokens and for token
 * returns, each with a FluentNHibernate ClassMap to its table, plus classes that have no mapping
 * here. A header row carries the shift, user, lane and amount. Its footer rows carry counts per
 * DeniminationID and point back to the header through TSTHID or TSTRHID, which are ordinary
 * columns rather than NHibernate references. Every mapping uses assigned identifiers, so callers
 * must set the key before saving. GetShift and ShowTokenReturnAllRecords bundle headers and
 * footers into one object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using FluentNHibernate.Mapping;
using NHibernate;
using Newtonsoft.Json;
using RalleLor.TMS.CommonLibrary.Admin.Models;


namespace RalleLor.TMS.CommonLibrary.TAMS.Models
{
    #region TmcFloatMapping
    class TokenAssignToUser
    {
    }
    public class FindUserToken
    {
        /// <summary>
        /// Plain non-virtual properties with no mapping. ShiftTokenNo is a long, matching
        /// ShiftTokenHeader.ShiftTokenNo.
        /// </summary>
        public long ShiftTokenNo { get; set; }
        public int IsCashupDeclared { get; set; }
    }
    /// <summary>
    /// Pairs a list of headers with a list of footer lists. Nothing in the type links an inner list
    /// to a header except the TSTHID on each footer, and both lists stay null until assigned.
    /// </summary>
    public class GetShift 
    {
        public virtual IList<ShiftTokenHeader> ShiftHeader { get; set; }
        public virtual IList<IList<ShiftTokenFooter>> ShiftFooter { get; set; }

    }

    /// <summary>
    /// Carries TSTHID both as a long and, in STSTHID, as a string, and carries the date both as
    /// Date (nullable DateTime) and SDate (string). Nothing here keeps either pair consistent.
    /// </summary>
    public class ShowTokenExtendUser
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long TSTHID { get; set; }
        public virtual Nullable<DateTime> Date { get; set; }
        public virtual string Name { get; set; }
        public virtual string UserId { get; set; }
        public virtual string AssignedBy { get; set; }
        public virtual string Shift { get; set; }
        public virtual long FloatNo { get; set; }
        public virtual decimal Amount{ get; set; }
        public virtual Nullable<DateTime> ShiftExtendTime { get; set; }
        public virtual string ExtendTime { get; set; }
        public virtual string STSTHID { get; set; }
        public virtual string SDate { get; set; }
    }

    /// <summary>
    /// Unmapped. It holds both ShiftTokenNo and TokenNo, and the extended end time both as a
    /// nullable DateTime and as the string EndTime, with no code here relating them.
    /// </summary>
    public class ShowTokenExtendUserDetail
    {
        public virtual int PlazaID { get; set; }
        public virtual long TSTHID { get; set; }
        public virtual int UserInfoID { get; set; }
        public virtual string UserId { get; set; }
        public virtual long ShiftTokenNo { get; set; }
        public virtual int ShiftID { get; set; }
        public virtual Nullable<DateTime> ExtendedShiftEndTime { get; set; }
        public virtual string STSTHID { get; set; }

        public virtual string Shift { get; set; }
        public virtual string EndTime { get; set; }
        public virtual long TokenNo { get; set; }
    }

    //Shift Token Header Entity Model Class

    public class ShiftTokenHeader:BaseClass
    {
        /// <summary>
        /// Inherits BaseClass, which must supply the AddedDate, AddedBy, ModifyBy and ModifyDate
        /// that ShiftTokenHeaderMapping maps, since this class declares none of them.
        /// </summary>
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long TSTHID { get; set; }
        public virtual Nullable<DateTime> TSTDateTime { get; set; }
        public virtual int TAMSSourceID { get; set; }
        public virtual int TAMSOperationTypeID { get; set; }
        public virtual long BTransNo { get; set; }
        public virtual int IsManual { get; set; }
        public virtual int UserInfoID { get; set; }
        public virtual string TokenToUserID { get; set; } //from token toUsers
        public virtual int TokenAssignerID { get; set; }
        public virtual string UserId { get; set; }
        public virtual int ShiftInchargeTokenNo { get; set; }
        public virtual long ShiftTokenNo { get; set; }
        public virtual int ShiftID { get; set; }
        public virtual decimal TokenAmount { get; set; }
        public virtual int LaneID { get; set; }
        public virtual int IsShiftTokenUsed { get; set; }
        public virtual int IsShiftTokenCancel { get; set; }
        public virtual int IsShiftTokenReturn { get; set; }
        public virtual int IsShiftTokenExtend { get; set; }
        public virtual long OfflineShiftNo { get; set; }
        public virtual Nullable<DateTime> ExtendedShiftEndTime { get; set; }
        public virtual string ShiftTokenRetFrom { get; set; }
        public virtual int CPlazaID { get; set; }        
        //Dynamic Fields 
        public virtual string Name { get; set; }
        /// <summary>
        /// Except for Date, the properties in this group are absent from ShiftTokenHeaderMapping.
        /// They only hold values set in code and are not saved or loaded with the row.
        /// </summary>
        public virtual Nullable<DateTime> Date { get; set; }
        public virtual string STSTHID { get; set; }

        //BccTransNo or BngTransNo
        public virtual string SBTransNo { get; set; }
        /// <summary>
        /// Mapped, unlike the dynamic fields above it, so it is written to TAMSShiftTokenH with the
        /// rest of the header.
        /// </summary>
        public virtual int IsCashupDeclared { get; set; }
    }

    public class ShiftTokenHeaderMapping : ClassMap<ShiftTokenHeader>
    {
        public ShiftTokenHeaderMapping()
        {
            Table("TAMSShiftTokenH");
            // The identifier is the caller-assigned AddedDate, not TSTHID, which is an ordinary
            // column. AddedDate must be set before saving, and a session tracks at most one header
            // per AddedDate value.
            this.Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            this.Map(x => x.TSTHID).Column("TSTHID");
            this.Map(x => x.ProjectID);
            this.Map(x => x.PlazaID);
            this.Map(x => x.TAMSSourceID);
            this.Map(x => x.TAMSOperationTypeID);
            this.Map(x => x.BTransNo);
            this.Map(x => x.IsManual);
            this.Map(x => x.UserInfoID);
            // Column TokenToUserID is bound to the UserId property. The TokenToUserID property of
            // the same name stays unmapped, so values put there are not persisted.
            this.Map(x => x.UserId).Column("TokenToUserID");
            this.Map(x => x.TokenAssignerID);
            this.Map(x => x.ShiftInchargeTokenNo);
            this.Map(x => x.ShiftTokenNo);
            this.Map(x => x.ShiftID);
            this.Map(x => x.TokenAmount);
            this.Map(x => x.LaneID);
            this.Map(x => x.IsShiftTokenUsed);
            this.Map(x => x.IsShiftTokenCancel);
            this.Map(x => x.IsShiftTokenReturn);
            this.Map(x => x.IsShiftTokenExtend);
            this.Map(x => x.OfflineShiftNo);
            this.Map(x => x.ExtendedShiftEndTime);
            this.Map(x => x.ShiftTokenRetFrom);
            this.Map(x => x.CPlazaID);            
            this.Map(x => x.AddedBy);
            this.Map(x => x.ModifyBy);
            this.Map(x => x.ModifyDate);
            // Column TSTDateTime is read and written through Date, while the TSTDateTime property
            // itself is left out of the mapping.
            this.Map(x => x.Date).Column("TSTDateTime");
            this.Map(x => x.IsCashupDeclared);

        }
    }
    //Shift Token Footer Entity Model Class
    public class ShiftTokenFooter
    {
        /// <summary>
        /// One footer row holds a count and amount for a DeniminationID. TSTHID is its only link to
        /// a ShiftTokenHeader and is kept as a plain value, not a mapped reference.
        /// </summary>
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long TSTHID { get; set; }
        public virtual long TSTFID { get; set; }
        public virtual int DeniminationID { get; set; }
        public virtual string DenoShortDesc { get; set; }
        public virtual int CurrencyTypeID { get; set; }
        public virtual string CurrencyType { get; set; }
        public virtual int Count { get; set; }
        public virtual decimal DenomAmt { get; set; }
        public virtual Nullable<DateTime> AddedDate { get; set; }
    }

    public class ShiftTokenFooterMapping : ClassMap<ShiftTokenFooter>
    {
        public ShiftTokenFooterMapping()
        {
            Table("TAMSShiftTokenF");
            // Like the header, the footer is keyed on an assigned AddedDate, so each footer saved
            // in a session needs its own AddedDate value. TSTFID is mapped as an ordinary column.
            this.Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            this.Map(x => x.ProjectID);
            this.Map(x => x.PlazaID);
            this.Map(x => x.TSTHID).Column("TSTHID");
            this.Map(x => x.TSTFID);
            this.Map(x => x.DeniminationID);
            this.Map(x => x.DenoShortDesc);
            this.Map(x => x.CurrencyTypeID);
            this.Map(x => x.CurrencyType);
            this.Map(x => x.Count);
            this.Map(x => x.DenomAmt);
        }
    }

    /// <summary>
    /// Unlike ShowTokenExtendUser, Date is a string here and SDate the nullable DateTime. Name sits
    /// beside separate FirstName, MiddleName and LastName, and nothing here combines them.
    /// </summary>
    public class ShowShiftTokenHeaderUI 
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long TSTHID { get; set; }
        public virtual string Date { get; set; }
        public virtual string Name { get; set; }
        public virtual string FirstName { get; set; }
        public virtual string MiddleName { get; set; }
        public virtual string LastName { get; set; }
        public virtual string UserId { get; set; }
        public virtual string Shift { get; set; }
        public virtual decimal FloatAmount { get; set; }
        public virtual long FloatNo { get; set; }
        /// <summary>
        /// IsCancel and CancelStatus, like IsShiftTokenUsed and FloatUse below, are independent
        /// fields. Any text in the string member comes from whoever fills the object.
        /// </summary>
        public virtual int IsCancel { get; set; }
        public virtual string CancelStatus { get; set; }
        public virtual string STSTHID { get; set; }
        public virtual Nullable<DateTime> SDate { get; set; }

        public virtual int IsShiftTokenUsed { get; set; }
        public virtual string FloatUse { get; set; }
        public virtual string FloatAssigner { get; set; }
    }

    /// <summary>
    /// Unmapped. ShiftFloatNo and ShiftInchargeFloatNo are both longs, and OperationTypeID is
    /// carried directly rather than through a TAMSOperationTypeID name.
    /// </summary>
    public class ShowShiftTokenReturnHeader
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long TSTHID { get; set; }
        public virtual string Date { get; set; }
        public virtual string UserId { get; set; }
        public virtual string Shift { get; set; }
        public virtual decimal FloatAmount { get; set; }
        public virtual long ShiftFloatNo { get; set; }
        public virtual string Incharge { get; set; }
        public virtual long ShiftInchargeFloatNo { get; set; }
        public virtual int IsCancel { get; set; }
        public virtual string CancelStatus { get; set; }
        public virtual string STSTHID { get; set; }
        public virtual int OperationTypeID { get; set; }
        public virtual Nullable<DateTime> SDate { get; set; }
    }

    #endregion

    class TokenExtend
    {

    }
    class TokenReturn
    {
    }
    //TOKEN RETURN ENTITY MODEL CLASS
    public class SaveTokenReturnHeader
    {
        /// <summary>
        /// Unlike ShiftTokenHeader, this class does not inherit BaseClass and declares its own
        /// audit fields. SaveTokenReturnHeaderMapping maps every property it has.
        /// </summary>
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long TSTRHID { get; set; }
        /// <summary>
        /// Stored in column TSTRDatetime, not in a column named Date.
        /// </summary>
        public virtual System.Nullable<System.DateTime> Date { get; set; }
        public virtual long OperationShiftNumber { get; set; }
        public virtual int ShiftInchargeTokenNo { get; set; }
        public virtual long ShiftTokenNo { get; set; }
        public virtual int LaneID { get; set; }
        public virtual int ShiftID { get; set; }
        public virtual int TAMSSourceID { get; set; }
        public virtual int TAMSOperationTypeID { get; set; }
        public virtual string ShiftTokenRetFrom { get; set; }
        public virtual long OfflineShiftNo { get; set; }
        public virtual decimal LaneRetAmount { get; set; }
        public virtual int UserInfoID { get; set; }
        public virtual string ShiftTokenAcceptedBy { get; set; }
        public virtual Nullable<DateTime> ShiftTokenAcceptedDate { get; set; }
        public virtual int IsTokenAccept { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual Nullable<DateTime> AddedDate { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual Nullable<DateTime> ModifyDate { get; set; }
        public virtual int IsCentralUpdate { get; set; }

    }

    public class SaveTokenReturnHeaderMapping : ClassMap<SaveTokenReturnHeader>
    {
        public SaveTokenReturnHeaderMapping()
        {
            Table("TAMSShiftTokenReturnH");
            // TSTRHID is the caller-assigned key. Unlike the shift token header, identity here is
            // the numeric ID rather than a timestamp, so it must be set before saving.
            this.Id(x => x.TSTRHID).GeneratedBy.Assigned();
            this.Map(x => x.ProjectID);
            this.Map(x => x.PlazaID);
            // Date, ShiftTokenAcceptedDate, AddedDate and ModifyDate all use the datetime custom
            // type here, while SaveTokenReturnFooterMapping maps its AddedDate with the default
            // type.
            this.Map(x => x.Date).Column("TSTRDatetime").CustomType("datetime");
            this.Map(x => x.OperationShiftNumber);
            this.Map(x => x.ShiftInchargeTokenNo);
            this.Map(x => x.ShiftTokenNo);
            this.Map(x => x.LaneID);
            this.Map(x => x.ShiftID);
            this.Map(x => x.TAMSSourceID);
            this.Map(x => x.TAMSOperationTypeID);
            this.Map(x => x.ShiftTokenRetFrom);
            this.Map(x => x.OfflineShiftNo);
            this.Map(x => x.LaneRetAmount);
            this.Map(x => x.UserInfoID);
            this.Map(x => x.ShiftTokenAcceptedBy);
            this.Map(x => x.ShiftTokenAcceptedDate).CustomType("datetime");
            this.Map(x => x.IsTokenAccept);
            this.Map(x => x.CPlazaID);
            this.Map(x => x.AddedBy);
            this.Map(x => x.AddedDate).CustomType("datetime");
            this.Map(x => x.ModifyBy);
            this.Map(x => x.ModifyDate).CustomType("datetime");
            this.Map(x => x.IsCentralUpdate);
            
        }
    }

    //Token Return Footer Entity Model Class
    public class SaveTokenReturnFooter
    {
        /// <summary>
        /// Its TSTRHID value is the only link to a SaveTokenReturnHeader, and every property here
        /// is mapped by SaveTokenReturnFooterMapping.
        /// </summary>
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long TSTRHID { get; set; }
        public virtual long TSTRFID { get; set; }
        public virtual int DeniminationID { get; set; }
        public virtual string DenoShortDesc { get; set; }
        public virtual int CurrencyTypeID { get; set; }
        public virtual string CurrencyType { get; set; }
        public virtual int Count { get; set; }
        public virtual decimal LaneRetDenoValue { get; set; }
        public virtual Nullable<DateTime> AddedDate { get; set; }
        public virtual int IsCentralUpdate { get; set; }

    }

    public class SaveTokenReturnFooterMapping : ClassMap<SaveTokenReturnFooter>
    {
        public SaveTokenReturnFooterMapping()
        {
            Table("TAMSShiftTokenReturnF");
            // Keyed on the caller-assigned TSTRFID, so each footer needs a distinct value before
            // saving. TSTRHID below is mapped as a plain column.
            this.Id(x => x.TSTRFID).GeneratedBy.Assigned();
            this.Map(x => x.ProjectID);
            this.Map(x => x.PlazaID);
            this.Map(x => x.TSTRHID);
            this.Map(x => x.DeniminationID);
            this.Map(x => x.DenoShortDesc);
            this.Map(x => x.CurrencyTypeID);
            this.Map(x => x.CurrencyType);
            this.Map(x => x.Count);
            this.Map(x => x.LaneRetDenoValue);
            this.Map(x => x.IsCentralUpdate);
            this.Map(x => x.AddedDate);
        }
    }


    /// <summary>
    /// Unmapped. IstokenAccept and ShiftTokenAcceptedDate correspond by name to the acceptance
    /// fields of SaveTokenReturnHeader, and FloatReturnDate is a string beside the nullable
    /// SFloatReturnDate.
    /// </summary>
    public class ShowTokenReturnHeader
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long TSTRHID { get; set; }
        public virtual string FloatReturnDate { get; set; }
        public virtual string Name { get; set; }
        public virtual long ShiftFloatNo { get; set; }
        public virtual int ShiftInchargeFloatNo { get; set; }
        public virtual string Shift { get; set; }
        public virtual string Operation { get; set; }
        public virtual string ReturnFrom { get; set; }
        public virtual decimal Amount { get; set; }
        public virtual int IstokenAccept { get; set; }
        public virtual Nullable<DateTime> ShiftTokenAcceptedDate { get; set; }
        public virtual string STSTRHID { get; set; }
        public virtual string UserId { get; set; }
        public virtual Nullable<DateTime> SFloatReturnDate { get; set; }
    }

    /// <summary>
    /// TSTRHID is the field that matches each of these rows to an entry of BindTokenReturnHeader
    /// when both are sent in ShowTokenReturnAllRecords.
    /// </summary>
    public class ShowTokenReturnfooter
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long TSTRHID { get; set; }
        public virtual string DenoShortDesc { get; set; }
        public virtual int Count { get; set; }
        public virtual int DeniminationID { get; set; }
    }

    /// <summary>
    /// Both lists are non-virtual and not initialized, so they are null until a caller assigns
    /// them.
    /// </summary>
    public class ShowTokenReturnAllRecords
    {
        public List<ShowTokenReturnHeader> BindTokenReturnHeader { get; set; }
        public List<ShowTokenReturnfooter> BindTokenReturnFooter { get; set; }
    }
    #region //TokenVerify
    class TokenVerify
    {
    }

    //Model Class to bind in the UI Token Verify
    public class ShowLaneOperationShiftTokenVerify
    {
        /// <summary>
        /// Unmapped. It shares most fields with ShowLaneOperationShift below, but has UserId, Date,
        /// Shift and SDate where that class has TCUserID, OperationMonth, ShiftsType and lane
        /// fields.
        /// </summary>
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long OperationShiftNumber { get; set; }
        public virtual Nullable<DateTime> Date { get; set; }
        public virtual string UserId { get; set; }
        public virtual int TCUserInfoID { get; set; }
        public virtual int OperationTypeID { get; set; }
        public virtual int LaneOptModeID { get; set; }
        public virtual int LaneOptTypeID { get; set; }
        public virtual int ShiftID { get; set; }
        public virtual Nullable<DateTime> ShiftStartDateTime { get; set; }
        public virtual Nullable<DateTime> ShiftEndDateTime { get; set; }
        public virtual int LaneID { get; set; }
        public virtual int IsCashupDeclared { get; set; }
        public virtual Nullable<DateTime> CashupDateTime { get; set; }
        public virtual long ShiftTokenNo { get; set; }
        public virtual long OfflineShiftTokenNo { get; set; }
        public virtual string TokenVerifiedBy { get; set; }
        public virtual int ToenUserInfoID { get; set; }
        public virtual Nullable<DateTime> VerifiedDateTime { get; set; }
        public virtual int IsManiualShiftToken { get; set; }
        public virtual string Shift { get; set; }
        public virtual string SDate { get; set; }

    }
    #endregion
    /// <summary>
    /// Unmapped. Beyond the fields it shares with the verify model, it carries laneIp and
    /// LaneDatabaseName as plain strings and LaneTransactionCount as a decimal.
    /// </summary>
    public class ShowLaneOperationShift
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long OperationShiftNumber { get; set; }
        public virtual string TCUserID { get; set; }
        public virtual int TCUserInfoID { get; set; }
        public virtual int OperationTypeID { get; set; }
        public virtual int LaneOptModeID { get; set; }
        public virtual int LaneOptTypeID { get; set; }
        public virtual int ShiftID { get; set; }
        public virtual Nullable<DateTime> ShiftStartDateTime { get; set; }
        public virtual Nullable<DateTime> ShiftEndDateTime { get; set; }
        public virtual int LaneID { get; set; }
        public virtual Nullable<DateTime> OperationMonth { get; set; }
        public virtual int IsCashupDeclared { get; set; }
        public virtual Nullable<DateTime> CashupDateTime { get; set; }
        public virtual long ShiftTokenNo { get; set; }
        public virtual long OfflineShiftTokenNo { get; set; }
        public virtual string TokenVerifiedBy { get; set; }
        public virtual int ToenUserInfoID { get; set; }
        public virtual Nullable<DateTime> VerifiedDateTime { get; set; }
        public virtual int IsManiualShiftToken { get; set; }
        public virtual string ShiftsType { get; set; }
        public virtual decimal LaneTransactionCount { get; set; }
        public virtual string laneIp { get; set; }
        public virtual string LaneDatabaseName { get; set; }
    }
}
