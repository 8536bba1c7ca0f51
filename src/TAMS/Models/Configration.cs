/*
 * Holds entity and row types for plaza operation setup: operation configuration with approval
 * fields, operation rosters, TAMS operation types, and display shapes used to list them. Fluent
 * mappings bind OperationConfig to MOperationConfig and Roster to moperationroster, and they map
 * Show without naming a table. OperationConfig and Show are keyed on an AddedDate assigned by the
 * application, and their business ID sits in the ordinary column OpConfigID. Roster is keyed on
 * its assigned RosterID and gets most of its fields from ShowRoster by inheritance, so one mapping
 * covers both classes' properties.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.TAMS.Models
{
    #region opconfig/opconfigurationapproval
    /// <summary>
    /// Operation configuration per plaza and user role. The status and count fields are plain ints,
    /// and approval (IsApproved, ApprovedDate, ApprovedBy) sits beside the added and modified audit
    /// fields.
    /// </summary>
    public class OperationConfig
    {
        public virtual int ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual int UserRoleID { get; set; }
        public virtual string Description { get; set; }
        public virtual int TotalLane { get; set; }
        public virtual int DayTotal { get; set; }
        public virtual int ShiftTotal { get; set; }
        public virtual int OCOrder { get; set; }
        public virtual int FloatStatus { get; set; }
        public virtual int VaultStatus { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
    }

    public class OperationConfigMapping : ClassMap<OperationConfig>
    {
        public OperationConfigMapping()
        {
            // AddedDate is the assigned identifier, while ID goes to OpConfigID as an ordinary
            // column. NHibernate therefore neither generates OpConfigID nor treats it as identity,
            // and configs saved in one session need distinct AddedDate values.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ID).Column("OpConfigID");
            Map(x => x.PlazaID);
            Map(x => x.CPlazaID);
            Map(x => x.ProjectID);
            Map(x => x.UserRoleID);
            Map(x => x.Description);
            Map(x => x.TotalLane);
            Map(x => x.DayTotal);
            Map(x => x.ShiftTotal);
            Map(x => x.OCOrder);
            Map(x => x.FloatStatus);
            Map(x => x.VaultStatus);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            // Placing Table last has the same effect as placing it first.
            Table("MOperationConfig");
        }
    }

    /// <summary>
    /// Only ID, PlazaID, CPlazaID and Plaza are mapped in ShowMapping. DayTotal, User and TotalLane
    /// keep their defaults (0 or null) on objects loaded through that mapping unless set
    /// afterwards.
    /// </summary>
    public class Show
    {
        public virtual int ID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual string Plaza { get; set; }
        public virtual int DayTotal { get; set; }
        public virtual string User { get; set; }
        public virtual int TotalLane { get; set; }
        public virtual DateTime? AddedDate { get; set; }
    }

    public class ShowMapping : ClassMap<Show>
    {
        /// <summary>
        /// Without a Table call, the table name comes from Fluent's default naming for the class.
        /// </summary>
        public ShowMapping()
        {
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ID).Column("OpConfigID");
            Map(x => x.PlazaID);
            Map(x => x.CPlazaID);
            Map(x => x.Plaza);
        }
    }

    /// <summary>
    /// Detail row for a configuration. ShiftTotal is long here but int on OperationConfig, so a
    /// cast is needed when copying back. Lane totals are also split into up and down counts.
    /// </summary>
    public class ShowOperationConfigDetail
    {
        public virtual int UserRoleID { get; set; }
        public virtual string RoleName { get; set; }
        public virtual int FloatStatus { get; set; }
        public virtual int VaultStatus { get; set; }
        public virtual int TotalLanes { get; set; }
        public virtual int DayTotal { get; set; }
        public virtual long ShiftTotal { get; set; }
        public virtual int OCOrder { get; set; }
        public virtual int Active { get; set; }
        public virtual int TotalUPLanes { get; set; }
        public virtual int TotalDownLanes { get; set; }
    }

    #endregion

    #region opconfiguration

    /// <summary>
    /// Listing row where CPlazaID, User and TotalLane are long and RequireUser is decimal, wider
    /// than the int fields of OperationConfig.
    /// </summary>
    public class ShowOperation
    {
        public virtual int ID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long CPlazaID { get; set; }
        public virtual string Plaza { get; set; }
        public virtual decimal RequireUser { get; set; }
        public virtual long User { get; set; }
        public virtual long TotalLane { get; set; }
    }
    #endregion

    #region opRoster/Roster Approval
    /// <summary>
    /// Adds ownership, approval and audit fields to ShowRoster, so a Roster can be passed wherever
    /// a ShowRoster is expected.
    /// </summary>
    public class Roster : ShowRoster
    {
        public virtual int AddedBy { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
    }

    /// <summary>
    /// Roster fields shared with Roster through inheritance. OperationDate is nullable.
    /// </summary>
    public class ShowRoster
    {
        public virtual int ID { get; set; }
        public virtual DateTime? OperationDate { get; set; }
        public virtual int OperationShiftID { get; set; }
        public virtual string ShiftType { get; set; }
        public virtual int OperationUserID { get; set; }
        public virtual string RosterFor { get; set; }
        public virtual int DesignationID { get; set; }
        public virtual string Designation { get; set; }
        public virtual int UserRoleID { get; set; }
        public virtual string UserRole { get; set; }
        public virtual int Active { get; set; }
        public virtual string WorkStationID { get; set; }
    }
    /// <summary>
    /// Roster detail row. Rosterdate and RosterDate are separate properties that differ only in
    /// letter case, so setting one leaves the other null.
    /// </summary>
    public class ShowRosterdtl
    {
        public virtual int ID { get; set; }
        public virtual DateTime? Rosterdate { get; set; }
        public virtual string ShiftType { get; set; }
        public virtual string RosterFor { get; set; }
        public virtual string UserName { get; set; }
        public virtual string Designation { get; set; }
        public virtual string UserRole { get; set; }
        public virtual int Active { get; set; }
        public virtual long isViewRoasterDtl { get; set; }
        public virtual int OperationShiftID { get; set; }
        public virtual int OperationUserID { get; set; }
        public virtual DateTime? RosterDate { get; set; }
    }

    /// <summary>
    /// User list entry with non-virtual auto-properties, unlike the entities around it, so
    /// NHibernate cannot build lazy proxies over it.
    /// </summary>
    public class Muserlist
    {
        public string UserID { get; set; }
        public string Description { get; set; }
        public int UserRoleID { get; set; }
        public int LoginStatus { get; set; }
        public int UserDesigID { get; set; }
        public string Designation { get; set; }
        public int OperationUserID { get; set; }
        public int FloatStatus { get; set; }
        public string isdisable { get; set; }
    }

    /// <summary>
    /// Similar to Muserlist. It carries RosterDetID and a UserRole name where Muserlist has
    /// Description and isdisable, and its properties are also non-virtual.
    /// </summary>
    public class User
    {
        public int RosterDetID { get; set; }
        public string UserID { get; set; }
        public string UserRole { get; set; }
        public int UserRoleID { get; set; }
        public int LoginStatus { get; set; }
        public string Designation { get; set; }
        public int UserDesigID { get; set; }
        public int OperationUserID { get; set; }
        public int FloatStatus { get; set; }
    }

    public class RosterMapping : ClassMap<Roster>
    {
        public RosterMapping()
        {
            // RosterID is the identifier and is GeneratedBy.Assigned, so the caller must give each
            // roster a unique ID before saving.
            Id(x => x.ID).Column("RosterID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            // The explicit column name matches what the default convention would pick anyway.
            Map(x => x.OperationDate).Column("OperationDate");
            Map(x => x.OperationShiftID);
            Map(x => x.ShiftType);
            Map(x => x.RosterFor);
            Map(x => x.OperationUserID);
            Map(x => x.DesignationID);
            Map(x => x.Designation);
            Map(x => x.UserRoleID);
            Map(x => x.UserRole);
            Map(x => x.Active);
            Map(x => x.WorkStationID);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("moperationroster");
        }
    }
    #endregion

    #region Shift Close / Statement Of Cash Declaration Form
    /// <summary>
    /// Empty class with no access modifier, which makes it internal and invisible outside its
    /// assembly.
    /// </summary>
    class ShiftClose
    {
    }
    #endregion

    #region tams operation
    /// <summary>
    /// Display row joining a TAMS operation type's descriptions with an OperationName and
    /// ShortName.
    /// </summary>
    public class ShowTamsOperationDetail
    {
        public virtual int ID { get; set; }
        public virtual string OperationTypeDescp { get; set; }
        public virtual string OperationTypeShortDescp { get; set; }
        public virtual string OperationName { get; set; }
        public virtual string ShortName { get; set; }
        public virtual int Active { get; set; }
    }

    /// <summary>
    /// TAMS operation type record, with the same Active, audit and approval field set as
    /// OperationConfig.
    /// </summary>
    public class TamsOperationType
    {
        public virtual int ID { get; set; }
        public virtual string OperationTypeDescp { get; set; }
        public virtual string OperationTypeShortDescp { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
    }

    #endregion

}
