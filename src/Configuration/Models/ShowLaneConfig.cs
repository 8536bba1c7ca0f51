/*
 * Holds the lane configuration shapes used for listing, detail views and saving, plus the DTSL
 * table list. ShowLaneConfig is a flat summary row. ShowLaneConfigDetail groups three lists,
 * configuration types, their detail entries and a lane's stored values, and these carry
 * LaneConfigID, and the latter two LaneConfigDtlID, as common values across the lists. Only
 * SaveConfigDetails and DTSLTableAllRecords get Fluent NHibernate maps here, for
 * MLaneConfigurationDtl and DTSLTablesList.
 */
using FluentNHibernate.Mapping;
using System;
using System.Collections.Generic;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    /// <summary>
    /// Type and Direction are strings, unlike the int LaneTypeID and LaneDirectionID on LaneConfig,
    /// so this row carries text for them rather than ids; it has no mapping in this file.
    /// </summary>
    public class ShowLaneConfig
    {
        public virtual int ID { get; set; }
        public virtual string LaneName { get; set; }
        public virtual string Type { get; set; }
        public virtual string Direction { get; set; }
        public virtual string LaneIp { get; set; }
        public virtual decimal LaneWidth { get; set; }
        public virtual int Active { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual int ProjectID { get; set; }
    }

    public class ShowLaneConfigDetail
    {
        /// <summary>
        /// Each list stays null until assigned, since the properties have no initializer, so
        /// callers must set or check them before enumerating.
        /// </summary>
        public virtual List<ConfigTypes> ConfigType { get; set; }
        public virtual List<ConfigTypeDetails> ConfigTypeDetail { get; set; }
        public virtual List<LaneConfigDetails> LaneConfigDetail { get; set; }
    }

    public class ConfigTypes
    {
        public virtual int LaneConfigID { get; set; }
        public virtual int MTTHTID { get; set; }
        public virtual int HTypeID { get; set; }
        public virtual string Description { get; set; }
        public virtual int IsUpReq { get; set; }
        public virtual int IsMSelection { get; set; }
    }

    public class ConfigTypeDetails
    {
        public virtual int LaneConfigID { get; set; }
        public virtual int LaneConfigDtlID { get; set; }
        public virtual int MTTTID { get; set; }
        public virtual int TypeID { get; set; }
        public virtual string ShortDesc { get; set; }
        public virtual string Hardware { get; set; }
        public virtual string Name { get; set; }
        public virtual string DefaultValue { get; set; }
        /// <summary>
        /// The DefaultValue properties are strings, so numeric or boolean settings arrive as text
        /// and must be parsed by whoever reads them.
        /// </summary>
        public virtual string DefaultValue1 { get; set; }
        public virtual string Description { get; set; }
        public virtual string DefaultValue3 { get; set; }
        public virtual string DefaultValue4 { get; set; }
        public virtual string UserID { get; set; }
        public virtual string Password { get; set; }
        public virtual string Default1PlaceHolder { get; set; }
        public virtual string Default2PlaceHolder { get; set; }
        public virtual int IsDefault1Enable { get; set; }
        public virtual int IsDefault2Enable { get; set; }
        public virtual int IsUpReq { get; set; }
        public virtual int IsMSelection { get; set; }
    }

    /// <summary>
    /// Carries a lane's stored value for one configuration detail, with PlazaID, TolllaneID,
    /// LaneConfigID and LaneConfigDtlID. Unlike ConfigTypeDetails, it holds two default values and
    /// adds IsDefault and ConfigType.
    /// </summary>
    public class LaneConfigDetails
    {
        public virtual int PlazaID { get; set; }
        public virtual int TolllaneID { get; set; }
        public virtual int LaneConfigID { get; set; }
        public virtual int LaneConfigDtlID { get; set; }
        public virtual string Description { get; set; }
        public virtual string DefaultValue1 { get; set; }
        public virtual string DefaultValue2 { get; set; }
        public virtual string UserID { get; set; }
        public virtual string Password { get; set; }
        public virtual int Active { get; set; }
        public virtual int IsDefault { get; set; }
        public virtual string ConfigType { get; set; }
    }

    public class SaveConfigDetails
    {
        public virtual int ID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int TollLaneID { get; set; }
        public virtual int LaneConfigID { get; set; }
        public virtual string ConfigType { get; set; }
        public virtual string DefaultValue1 { get; set; }
        public virtual string DefaultValue2 { get; set; }
        public virtual string Description { get; set; }
        public virtual string UserID { get; set; }
        public virtual string Password { get; set; }
        public virtual int Active { get; set; }
        public virtual int IsDefault { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual int IsDataUpdate { get; set; }
        public virtual string ControlName { get; set; }
    }

    public class SaveConfigDetailsMapping : ClassMap<SaveConfigDetails>
    {
        public SaveConfigDetailsMapping()
        {
            Table("MLaneConfigurationDtl");
            // AddedDate is the identity, so rows are told apart by that timestamp. It must be set
            // before saving, and two details saved in one session with the same AddedDate are
            // treated as one entity.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            // ID is an ordinary column read from LaneConfigDtlID, not the key, so NHibernate
            // writes whatever value the caller put there.
            Map(x => x.ID).Column("LaneConfigDtlID");
            Map(x => x.PlazaID);
            Map(x => x.ProjectID);
            Map(x => x.TollLaneID);
            Map(x => x.LaneConfigID);
            Map(x => x.DefaultValue1);
            Map(x => x.DefaultValue2);
            Map(x => x.Description);
            Map(x => x.UserID);
            Map(x => x.Password);
            Map(x => x.Active);
            Map(x => x.IsDefault);
            Map(x => x.CPlazaID);
            Map(x => x.AddedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Map(x => x.ConfigType);
        }
    }

    /// <summary>
    /// Describes one entry of DTSLTablesList: a table name and type, its field list and a query
    /// text, tied to a project, plaza and lane number, with TFDStatus as an int.
    /// </summary>
    public class DTSLTableAllRecords
    {
        public virtual int DTSLID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int TableValue { get; set; }
        public virtual string TablesName { get; set; }
        public virtual string Description { get; set; }
        public virtual string TableType { get; set; }
        public virtual int LaneNo { get; set; }
        public virtual int TFDStatus { get; set; }
        /// <summary>
        /// TableFieldsList and LaneTableQuery are plain strings; the mapping stores and loads them
        /// unchanged and does no parsing.
        /// </summary>
        public virtual string TableFieldsList { get; set; }
        public virtual string LaneTableQuery { get; set; }
    }

    public class DTSLTableAllRecordsMapping : ClassMap<DTSLTableAllRecords>
    {
        public DTSLTableAllRecordsMapping()
        {
            Table("DTSLTablesList");
            // DTSLID is the key under a column of the same name, assigned by the caller rather
            // than generated.
            Id(x => x.DTSLID).GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.TableValue);
            Map(x => x.TablesName);
            Map(x => x.Description);
            Map(x => x.TableType);
            Map(x => x.LaneNo);
            Map(x => x.TFDStatus);
            Map(x => x.TableFieldsList);
            Map(x => x.LaneTableQuery);
        }
    }
}
