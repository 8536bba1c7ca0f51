/*
 * Defines the record classes for FASTag blacklist, discount, file-processing, first-time tag
 * status, handheld transaction and toll reconciliation data, and maps nine of them to tables named
 * after each class through FluentNHibernate ClassMap classes. Each mapping pairs a key whose
 * column name differs from its property with plain column mappings, and every key is Assigned, so
 * the caller must supply it before saving. Header, footer and detail classes share only plain
 * integer or string columns, with no mapped associations between them. The remaining classes are
 * unmapped property holders, mostly string-typed, for reconciliation, lane and blacklist display
 * data.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    /// <summary>
    /// Footer record of a blacklist file batch. All members are virtual so NHibernate can build
    /// lazy-loading proxies for the class; a non-virtual member would make proxy creation fail at
    /// configuration time.
    /// </summary>
    public class IHMCLBlackListTagF
    {
        /// <summary>
        /// Key of the footer row, held as a string and stored in column BLFFID, not a column named
        /// ID.
        /// </summary>
        public virtual string ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        /// <summary>
        /// Plain integer column whose name matches the header key column; it is not mapped as a
        /// reference, so loading a footer does not load its header, and matching the two is left to
        /// queries.
        /// </summary>
        public virtual int BLHID { get; set; }
        public virtual string BatchID { get; set; }
        public virtual string RecordCode { get; set; }
        public virtual int NumberofRecords { get; set; }
    }
    /// <summary>
    /// Property names double as column names for every Map call here, so renaming a property
    /// silently points it at a different column unless a Column call is added.
    /// </summary>
    public class IHMCLBlackListTagFMapping : ClassMap<IHMCLBlackListTagF>
    {
        public IHMCLBlackListTagFMapping()
        {
            // Assigned means NHibernate never generates this key; for example, a new footer saved
            // with ID left null has no key value to insert, so the caller sets ID first.
            Id(x => x.ID).Column("BLFFID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.BLHID);
            Map(x => x.BatchID);
            Map(x => x.RecordCode);
            Map(x => x.NumberofRecords);

            // Without this line the mapping would fall back to the class name as the table name,
            // which here is the same string.
            Table("IHMCLBlackListTagF");
        }
    }

    /// <summary>
    /// Header record of a blacklist file batch. The nullable DateTime members map to nullable
    /// columns, while the int RecordCount defaults to 0 on a new object and is saved as 0 unless
    /// set.
    /// </summary>
    public class IHMCLBlackListTagH
    {
        /// <summary>
        /// The header key is a long stored in column BLHID, the same column name used as a plain
        /// integer on the footer.
        /// </summary>
        public virtual long ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual string BatchID { get; set; }
        public virtual string OriginatingAgency { get; set; }
        public virtual string DestinationAgency { get; set; }
        public virtual string FileType { get; set; }
        public virtual string FileName { get; set; }
        public virtual string UpdateCode { get; set; }
        /// <summary>
        /// FileDateTime and AddedDateTime are nullable, so a header can be saved before either time
        /// is known.
        /// </summary>
        public virtual DateTime? FileDateTime { get; set; }
        public virtual DateTime? AddedDateTime { get; set; }
        public virtual int RecordCount { get; set; }
    }
    public class IHMCLBlackListTagHMapping : ClassMap<IHMCLBlackListTagH>
    {
        public IHMCLBlackListTagHMapping()
        {
            // Like the footer key, this value must be assigned by the caller before the header is
            // saved.
            Id(x => x.ID).Column("BLHID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.BatchID);
            Map(x => x.OriginatingAgency);
            Map(x => x.DestinationAgency);
            Map(x => x.FileType);
            Map(x => x.FileName);
            Map(x => x.UpdateCode);
            Map(x => x.FileDateTime);
            Map(x => x.AddedDateTime);
            Map(x => x.RecordCount);

            Table("IHMCLBlackListTagH");
        }
    }

    #region Discount
    /// <summary>
    /// Detail row of a discount file: one per tag or vehicle, with effective dates, discount type
    /// and toll zone identifiers kept as separate columns.
    /// </summary>
    public class IHMCLDiscountD
    {
        public virtual int ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        /// <summary>
        /// Holds the value of a discount footer or header key column (DISFHID) as a plain integer,
        /// with no mapped association behind it.
        /// </summary>
        public virtual int DISFHID { get; set; }
        public virtual int CustomerId { get; set; }
        public virtual string TagID { get; set; }
        public virtual string SerialNumber { get; set; }
        public virtual string VehicleNumber { get; set; }
        /// <summary>
        /// Both effective dates are nullable, so an open-ended discount can have a start date
        /// without an end date.
        /// </summary>
        public virtual DateTime? StartEffectiveDate { get; set; }
        public virtual DateTime? EndEffectiveDate { get; set; }
        public virtual string DiscountType { get; set; }
        public virtual string TariffDesc { get; set; }
        public virtual string Action { get; set; }
        public virtual string EntryTollZoneId { get; set; }
        public virtual string ExitTollZoneId { get; set; }
    }
    public class IHMCLDiscountDMapping : ClassMap<IHMCLDiscountD>
    {
        public IHMCLDiscountDMapping()
        {
            // Key stored in column DISDDID and assigned by the caller.
            Id(x => x.ID).Column("DISDDID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.DISFHID);
            Map(x => x.CustomerId);
            Map(x => x.TagID);
            Map(x => x.SerialNumber);
            Map(x => x.VehicleNumber);
            Map(x => x.StartEffectiveDate);
            Map(x => x.EndEffectiveDate);
            Map(x => x.DiscountType);
            Map(x => x.TariffDesc);
            Map(x => x.Action);
            Map(x => x.EntryTollZoneId);
            Map(x => x.ExitTollZoneId);

            Table("IHMCLDiscountD");
        }
    }
    /// <summary>
    /// Footer record of a discount file, carrying a record code and a record count.
    /// </summary>
    public class IHMCLDiscountF
    {
        public virtual int ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int DISID { get; set; }
        public virtual string RecordCode { get; set; }
        public virtual int NumberofRecords { get; set; }
    }
    public class IHMCLDiscountFMapping : ClassMap<IHMCLDiscountF>
    {
        public IHMCLDiscountFMapping()
        {
            // The footer key is stored in column DISFHID, the same column name the header mapping
            // below uses for its key in its own table.
            Id(x => x.ID).Column("DISFHID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.DISID);
            Map(x => x.RecordCode);
            Map(x => x.NumberofRecords);

            Table("IHMCLDiscountF");
        }
    }
    /// <summary>
    /// Header record of a discount file, structurally close to the blacklist header but with int
    /// keys and without AddedDateTime.
    /// </summary>
    public class IHMCLDiscountH
    {
        public virtual int ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        /// <summary>
        /// BatchID is an int here, unlike the string BatchID on the blacklist header, so values
        /// read from a file must be numeric before they can be assigned.
        /// </summary>
        public virtual int BatchID { get; set; }
        public virtual string OriginatingAgency { get; set; }
        public virtual string DestinationAgency { get; set; }
        public virtual string FileName { get; set; }
        public virtual string FileType { get; set; }
        public virtual string UpdateCode { get; set; }
        public virtual DateTime? FileDateTime { get; set; }
        public virtual int RecordCount { get; set; }
    }
    public class IHMCLDiscountHMapping : ClassMap<IHMCLDiscountH>
    {
        public IHMCLDiscountHMapping()
        {
            // Key column DISFHID in table IHMCLDiscountH, assigned by the caller like every key in
            // this file.
            Id(x => x.ID).Column("DISFHID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.BatchID);
            Map(x => x.OriginatingAgency);
            Map(x => x.DestinationAgency);
            Map(x => x.FileName);
            Map(x => x.FileType);
            Map(x => x.UpdateCode);
            Map(x => x.FileDateTime);
            Map(x => x.RecordCount);

            Table("IHMCLDiscountH");
        }
    }
    #endregion

    /// <summary>
    /// Tracks one processed file with its creation, download and upload times; all three dates are
    /// nullable, so each can be set as that step happens.
    /// </summary>
    public class IHMCLFileProcessDetails
    {
        public virtual int ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual string FileName { get; set; }
        public virtual DateTime? FileCreationDate { get; set; }
        public virtual DateTime? FileDownloadDate { get; set; }
        public virtual DateTime? FileUploadDate { get; set; }
        public virtual string FileExtension { get; set; }
        public virtual int IPMID { get; set; }
        public virtual string Remarks { get; set; }
    }
    public class IHMCLFileProcessDetailsMapping : ClassMap<IHMCLFileProcessDetails>
    {
        public IHMCLFileProcessDetailsMapping()
        {
            // The key is stored in column LIncidentD, so queries written in SQL must use that
            // column name instead of ID.
            Id(x => x.ID).Column("LIncidentD").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.FileName);
            Map(x => x.FileCreationDate);
            Map(x => x.FileDownloadDate);
            Map(x => x.FileUploadDate);
            Map(x => x.FileExtension);
            Map(x => x.IPMID);
            Map(x => x.Remarks);

            Table("IHMCLFileProcessDetails");
        }
    }

    /// <summary>
    /// Status row with a check date and reason code for one tag.
    /// </summary>
    public class IHMCLFirstTimeTagStatus
    {
        public virtual int ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual string Status { get; set; }
        public virtual DateTime? CheckStatusDate { get; set; }
        public virtual string ReasonCode { get; set; }
    }
    public class IHMCLFirstTimeTagStatusMapping : ClassMap<IHMCLFirstTimeTagStatus>
    {
        public IHMCLFirstTimeTagStatusMapping()
        {
            // The integer ID property is stored in column TagID, so in SQL the tag identifier
            // appears as TagID while in code it is read through ID.
            Id(x => x.ID).Column("TagID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.Status);
            Map(x => x.CheckStatusDate);
            Map(x => x.ReasonCode);

            Table("IHMCLFirstTimeTagStatus");
        }
    }

    /// <summary>
    /// Handheld transaction row mirroring lane transaction fields; property names are kept in their
    /// mixed upper and lower case because each one is also its column name.
    /// </summary>
    public class IHMCLHanheldTransactions
    {
        public virtual int ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PLAZAID { get; set; }
        public virtual int OperationShiftNumber { get; set; }
        public virtual int LaneTransactionNumber { get; set; }
        /// <summary>
        /// HTransactionNumber is an ordinary mapped column, separate from the key ID that is stored
        /// in HHTRANSACTIONNumber.
        /// </summary>
        public virtual int HTransactionNumber { get; set; }
        public virtual string FastagTransactionNumber { get; set; }
        public virtual int LANEID { get; set; }
        public virtual DateTime? DATETIME { get; set; }
        public virtual DateTime? CARDREADDATETIME { get; set; }
        public virtual int TcClassID { get; set; }
        public virtual string DataProcessMode { get; set; }
        public virtual int LANESTATUSID { get; set; }
        /// <summary>
        /// AMOUNT, like the int flags STRADLE, BUFFERED and ISTRANSFERED, is non-nullable and is
        /// saved as 0 when left unset.
        /// </summary>
        public virtual decimal AMOUNT { get; set; }
        public virtual int STRADLE { get; set; }
        public virtual int BUFFERED { get; set; }
        public virtual string USERMEMORYTEXT { get; set; }
        public virtual string CARDID { get; set; }
        public virtual string TID { get; set; }
        public virtual string PLATENUMBER { get; set; }
        public virtual int CONFIDENCELEVEL { get; set; }
        public virtual int ENTRYTOLLZONEID { get; set; }
        public virtual int ENTRYLANEID { get; set; }
        public virtual DateTime? DBINSERTDATETIME { get; set; }
        public virtual string PRICEMODE { get; set; }
        public virtual int ISTRANSFERED { get; set; }
        public virtual DateTime? CREATIONDATETIME { get; set; }
        public virtual int VIORECONSTATUS { get; set; }
        /// <summary>
        /// SynchronizedDateTime is nullable, so it can stay empty until a synchronized time is
        /// recorded.
        /// </summary>
        public virtual DateTime? SynchronizedDateTime { get; set; }
    }
    public class IHMCLHanheldTransactionsMapping : ClassMap<IHMCLHanheldTransactions>
    {
        public IHMCLHanheldTransactionsMapping()
        {
            // Key column HHTRANSACTIONNumber, assigned by the caller before saving.
            Id(x => x.ID).Column("HHTRANSACTIONNumber").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PLAZAID);
            Map(x => x.OperationShiftNumber);
            Map(x => x.LaneTransactionNumber);
            Map(x => x.HTransactionNumber);
            Map(x => x.FastagTransactionNumber);
            Map(x => x.LANEID);
            Map(x => x.DATETIME);
            Map(x => x.CARDREADDATETIME);
            Map(x => x.TcClassID);
            Map(x => x.DataProcessMode);
            Map(x => x.LANESTATUSID);
            Map(x => x.AMOUNT);
            Map(x => x.STRADLE);
            Map(x => x.BUFFERED);
            Map(x => x.USERMEMORYTEXT);
            Map(x => x.CARDID);
            Map(x => x.TID);
            Map(x => x.PLATENUMBER);
            Map(x => x.CONFIDENCELEVEL);
            Map(x => x.ENTRYTOLLZONEID);
            Map(x => x.ENTRYLANEID);
            Map(x => x.DBINSERTDATETIME);
            Map(x => x.PRICEMODE);
            Map(x => x.ISTRANSFERED);
            Map(x => x.CREATIONDATETIME);
            Map(x => x.VIORECONSTATUS);
            Map(x => x.SynchronizedDateTime);

            Table("IHMCLHanheldTransactions");
        }
    }

    /// <summary>
    /// Detail row of a toll reconciliation file, linked to its file record only through the plain
    /// TollRECFHID integer column.
    /// </summary>
    public class IHMCLTollReconciliationD
    {
        public virtual int ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int TollRECFHID { get; set; }
        public virtual string FastagTransactionNumber { get; set; }
        public virtual int CustomerTripID { get; set; }
        public virtual string TollZoneId { get; set; }
        public virtual string LaneId { get; set; }
        public virtual DateTime? TransactionDateTime { get; set; }
        public virtual string TagId { get; set; }
        public virtual string TId { get; set; }
        public virtual string VehicleClassification { get; set; }
        /// <summary>
        /// Both amounts are non-nullable decimals that default to 0 on a new object.
        /// </summary>
        public virtual decimal AcceptedAmount { get; set; }
        public virtual decimal DiscountedAmount { get; set; }
        public virtual string ResponseCode { get; set; }
        public virtual string ReasonCode { get; set; }
        public virtual string PlateNumber { get; set; }
        /// <summary>
        /// SourceFileID is kept as a string column and is not tied to any mapped file record.
        /// </summary>
        public virtual string SourceFileID { get; set; }
    }
    public class IHMCLTollReconciliationDMapping : ClassMap<IHMCLTollReconciliationD>
    {
        public IHMCLTollReconciliationDMapping()
        {
            // The key is stored in column TollRECFDID and must be set by the caller.
            Id(x => x.ID).Column("TollRECFDID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.TollRECFHID);
            Map(x => x.FastagTransactionNumber);
            Map(x => x.CustomerTripID);
            Map(x => x.TollZoneId);
            Map(x => x.LaneId);
            Map(x => x.TransactionDateTime);
            Map(x => x.TagId);
            Map(x => x.TId);
            Map(x => x.VehicleClassification);
            Map(x => x.AcceptedAmount);
            Map(x => x.DiscountedAmount);
            Map(x => x.ResponseCode);
            Map(x => x.ReasonCode);
            Map(x => x.PlateNumber);
            Map(x => x.SourceFileID);

            Table("IHMCLTollReconciliationD");
        }
    }

    /// <summary>
    /// Unmapped holder for reconciliation rows in which dates, times and class values are all
    /// strings, so any parsing or formatting is done by the code that fills or reads it.
    /// </summary>
    public class FastagReconciliationupw
    {
        public virtual string TransactionNumber { get; set; }
        public virtual string TransactionDatetime { get; set; }
        public virtual string TagID { get; set; }
        public virtual string TID { get; set; }
        public virtual string Shift { get; set; }
        public virtual string Lane { get; set; }
        public virtual string TcClass { get; set; }
        public virtual string AVCClass { get; set; }
        public virtual string TagClass { get; set; }
        public virtual string MapperClass { get; set; }
        public virtual string VehicleNumber { get; set; }
        public virtual string TagStatus { get; set; }
        /// <summary>
        /// AcceptedAmount is the only non-string member and defaults to 0 when not filled.
        /// </summary>
        public virtual decimal AcceptedAmount { get; set; }
        public virtual string RequestStatus { get; set; }
        public virtual string RequestTime { get; set; }
        public virtual string ResponseTime { get; set; }
        public virtual string ResponseCode { get; set; }
        public virtual string ReasonCode { get; set; }
        public virtual string StartDate { get; set; }
        public virtual string Status { get; set; }
        public virtual string LaneID { get; set; }
        public virtual string EffectiveDate { get; set; }
    }
    /// <summary>
    /// Unmapped holder pairing a plaza and lane with a table name, a numeric table value and a
    /// status integer.
    /// </summary>
    public class DtlTableList
    {
        public virtual int PlazaID { get; set; }
        public virtual int TableValue { get; set; }
        public virtual string TablesName { get; set; }
        public virtual int LaneNo { get; set; }
        public virtual int TFDStatus { get; set; }
    }

    /// <summary>
    /// Unmapped holder for tag entries read for a lane, with dates and synchronization time kept as
    /// strings.
    /// </summary>
    public class GetLaneDtl
    {
        public virtual string EffectiveDate { get; set; }
        public virtual string ReasonCode { get; set; }
        public virtual string TagID { get; set; }
        public virtual string TagStatus { get; set; }
        public virtual string SynchTime { get; set; }
    }

    /// <summary>
    /// Unmapped holder for a lane IP address and database name.
    /// </summary>
    public class ShowblacklisttagDtlLane
    {
        public virtual string LaneIP { get; set; }
        public virtual string LaneDatabaseName { get; set; }
    }
    /// <summary>
    /// Unmapped holder for a blacklist tag display row, combining tag status, file header details
    /// and lane connection fields.
    /// </summary>
    public class ShowblacklisttagDtl
    {
        public virtual string TagID { get; set; }
        public virtual string Status { get; set; }
        public virtual string TransactionDatetime { get; set; }
        public virtual string excResult { get; set; }
        public virtual string excDesc { get; set; }
        public virtual string EffectiveDate { get; set; }
        public virtual string ReasonCode { get; set; }
        public virtual string FileName { get; set; }
        public virtual string FileDateTime { get; set; }
        /// <summary>
        /// RecordCount is a long here while the mapped blacklist header stores it as an int, so
        /// copying from this class into the header needs an explicit conversion.
        /// </summary>
        public virtual long RecordCount { get; set; }
        public virtual string LaneIP { get; set; }
        public virtual string LaneDatabaseName { get; set; }
        public virtual string UpdatedTime { get; set; }
    }

    /// <summary>
    /// Smallest unmapped display row, holding only the tag, its status and an update time as
    /// strings.
    /// </summary>
    public class ShowblacklisttagrowDtl
    {
        public virtual string TagID { get; set; }
        public virtual string Status { get; set; }
        public virtual string UpdatedTime { get; set; }
    }
}
