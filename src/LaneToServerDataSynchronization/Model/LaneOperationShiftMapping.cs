/*
 * Declares two versions of one shift record and the FluentNHibernate maps that bind each to a
 * table named LaneOperationShift, keyed by OperationShiftNumber. Both share twenty-one columns.
 * The lane version adds IsTfd, while the server version adds IsCentralUpdate and
 * LaneTransactionCount instead. No Map call names a column, so every column takes the name of its
 * property. Every property is virtual, as NHibernate needs to build lazy-loading proxies of these
 * classes.
 */
using FluentNHibernate.Mapping;
using System;

namespace LaneToServerDataSynchronization.Model
{
    public class LaneOperationShiftMapping : ClassMap<LaneOperationShiftL>
    {
        public LaneOperationShiftMapping()
        {
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            // With an assigned generator NHibernate never creates this key, so the caller must set
            // OperationShiftNumber before saving; the map's position among the Map calls has no
            // effect.
            Id(x => x.OperationShiftNumber).GeneratedBy.Assigned();
            Map(x => x.TCUserID);
            Map(x => x.TCUserInfoID);
            Map(x => x.OperationTypeID);
            Map(x => x.LaneOptModeID);
            Map(x => x.LaneOptTypeID);
            Map(x => x.ShiftID);
            Map(x => x.ShiftStartDateTime);
            Map(x => x.ShiftEndDateTime);
            Map(x => x.LaneID);
            Map(x => x.OperationMonth);
            Map(x => x.IsCashupDeclared);
            Map(x => x.CashupDateTime);
            Map(x => x.ShiftTokenNo);
            Map(x => x.OfflineShiftTokenNo);
            Map(x => x.TokenVerifiedBy);
            // Property names become column names unchanged, so correcting a spelling such as
            // ToenUserInfoID or IsManiualShiftToken in the class also changes the column
            // NHibernate reads and writes.
            Map(x => x.ToenUserInfoID);
            Map(x => x.VerifiedDateTime);
            Map(x => x.IsManiualShiftToken);
            // IsTfd is mapped only here; the server map has IsCentralUpdate and
            // LaneTransactionCount in its place.
            Map(x => x.IsTfd);
            // The server map below names the same table; which database each map reaches depends
            // on the session factory it is configured into.
            Table("LaneOperationShift");
        }
    }
  
    /// <summary>
    /// Mirrors LaneOperationShiftMapping column for column up to IsManiualShiftToken, so a change
    /// to a shared column must be made in both maps and both classes.
    /// </summary>
    public class ServerOperationShiftMapping : ClassMap<ServerOperationShift>
    {
        public ServerOperationShiftMapping()
        {
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Id(x => x.OperationShiftNumber).GeneratedBy.Assigned();
            Map(x => x.TCUserID);
            Map(x => x.TCUserInfoID);
            Map(x => x.OperationTypeID);
            Map(x => x.LaneOptModeID);
            Map(x => x.LaneOptTypeID);
            Map(x => x.ShiftID);
            Map(x => x.ShiftStartDateTime);
            Map(x => x.ShiftEndDateTime);
            Map(x => x.LaneID);
            Map(x => x.OperationMonth);
            Map(x => x.IsCashupDeclared);
            Map(x => x.CashupDateTime);
            Map(x => x.ShiftTokenNo);
            Map(x => x.OfflineShiftTokenNo);
            Map(x => x.TokenVerifiedBy);
            Map(x => x.ToenUserInfoID);
            Map(x => x.VerifiedDateTime);
            Map(x => x.IsManiualShiftToken);
            Map(x => x.IsCentralUpdate);
            Map(x => x.LaneTransactionCount);
            Table("LaneOperationShift");
        }
    }

    /// <summary>
    /// Flags such as IsCashupDeclared, IsManiualShiftToken and IsCentralUpdate are int rather than
    /// bool, so they map to integer columns and can hold values other than 0 and 1.
    /// </summary>
    public class ServerOperationShift
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual Int64 OperationShiftNumber { get; set; }
        public virtual string TCUserID { get; set; }
        public virtual int TCUserInfoID { get; set; }
        public virtual int OperationTypeID { get; set; }
        public virtual int LaneOptModeID { get; set; }
        public virtual int LaneOptTypeID { get; set; }
        public virtual int ShiftID { get; set; }
        /// <summary>
        /// Nullable DateTime lets these columns load as NULL; a non-nullable property would fail
        /// when NHibernate tried to assign a NULL read from the row.
        /// </summary>
        public virtual DateTime? ShiftStartDateTime { get; set; }
        public virtual DateTime? ShiftEndDateTime { get; set; }
        public virtual int LaneID { get; set; }
        public virtual DateTime? OperationMonth { get; set; }
        public virtual int IsCashupDeclared { get; set; }
        public virtual DateTime? CashupDateTime { get; set; }
        public virtual Int64 ShiftTokenNo { get; set; }
        public virtual Int64 OfflineShiftTokenNo { get; set; }
        public virtual string TokenVerifiedBy { get; set; }
        public virtual int ToenUserInfoID { get; set; }
        public virtual DateTime? VerifiedDateTime { get; set; }
        public virtual int IsManiualShiftToken { get; set; }
        public virtual int IsCentralUpdate { get; set; }
        public virtual int LaneTransactionCount { get; set; }
    }
    /// <summary>
    /// Matches ServerOperationShift property for property except the final IsTfd.
    /// </summary>
    public class LaneOperationShiftL
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual Int64 OperationShiftNumber { get; set; }
        public virtual string TCUserID { get; set; }
        public virtual int TCUserInfoID { get; set; }
        public virtual int OperationTypeID { get; set; }
        public virtual int LaneOptModeID { get; set; }
        public virtual int LaneOptTypeID { get; set; }
        public virtual int ShiftID { get; set; }
        public virtual DateTime? ShiftStartDateTime { get; set; }
        public virtual DateTime? ShiftEndDateTime { get; set; }
        public virtual int LaneID { get; set; }
        public virtual DateTime? OperationMonth { get; set; }
        public virtual int IsCashupDeclared { get; set; }
        public virtual DateTime? CashupDateTime { get; set; }
        public virtual Int64 ShiftTokenNo { get; set; }
        public virtual Int64 OfflineShiftTokenNo { get; set; }
        public virtual string TokenVerifiedBy { get; set; }
        public virtual int ToenUserInfoID { get; set; }
        public virtual DateTime? VerifiedDateTime { get; set; }
        public virtual int IsManiualShiftToken { get; set; }
        public virtual int IsTfd { get; set; }
    }
}
