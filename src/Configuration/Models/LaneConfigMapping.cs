/*
 * Holds the configuration of one toll lane and maps it to MLaneConfiguration through Fluent
 * NHibernate. LaneConfig carries the lane's identity, network and hardware settings, yes/no flags
 * stored as ints, running counters and approval audit data. LaneConfigMapping binds each mapped
 * property to a column of the same name, apart from the key, which comes from TollLaneID.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class LaneConfig
    {
        public virtual int ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int MTTIDLT { get; set; }
        public virtual int LaneTypeID { get; set; }
        /// <summary>
        /// LaneWidth is decimal, so a width such as 3.65 keeps its exact digits instead of taking
        /// binary floating-point rounding.
        /// </summary>
        public virtual decimal LaneWidth { get; set; }
        public virtual string LaneIP { get; set; }
        public virtual string LaneName { get; set; }
        public virtual string AliasName { get; set; }
        public virtual int LaneDirectionID { get; set; }
        public virtual string LaneDatabaseName { get; set; }
        public virtual string MacAddress { get; set; }
        public virtual string ComputerName { get; set; }
        public virtual int IsReversible { get; set; }
        public virtual int ReversibleLaneID { get; set; }
        public virtual int IsCenteral { get; set; }
        public virtual int CCHLaneID { get; set; }
        public virtual int IsCashLane { get; set; }
        public virtual string LanePosition { get; set; }
        public virtual int IsVirtual { get; set; }
        public virtual int IsCrims { get; set; }
        public virtual string CRIMSIP { get; set; }
        public virtual string TLCPort { get; set; }
        public virtual int PlazaDirection { get; set; }
        /// <summary>
        /// These four counters are long, so a value such as 3,000,000,000 fits, where an int would
        /// overflow past 2,147,483,647.
        /// </summary>
        public virtual long ReceiptNumber { get; set; }
        public virtual long TransactionNumber { get; set; }
        public virtual long OfflineFloatNumber { get; set; }
        public virtual long ShiftCreationNo { get; set; }
        public virtual int Active { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
        public virtual int IsDataMove { get; set; }
        public virtual int IsBlackListReq { get; set; }
        public virtual int IsLaneDisaster { get; set; }
    }

    public class LaneConfigMapping : ClassMap<LaneConfig>
    {
        public LaneConfigMapping()
        {
            Table("MLaneConfiguration");

            // The NHibernate identity is ID, read from TollLaneID. It must be set before saving.
            Id(x => x.ID).Column("TollLaneID").GeneratedBy.Assigned();
            // AddedDate is mapped ahead of the other columns; Fluent NHibernate collects the Map
            // calls as a whole, so their order changes nothing in the resulting mapping.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.MTTIDLT);
            Map(x => x.LaneTypeID);
            Map(x => x.LaneWidth);
            Map(x => x.LaneIP);
            Map(x => x.LaneName);
            Map(x => x.AliasName);
            Map(x => x.LaneDirectionID);
            Map(x => x.LaneDatabaseName);
            Map(x => x.MacAddress);
            Map(x => x.ComputerName);
            Map(x => x.IsReversible);
            // Default("0") only sets the column default used when NHibernate generates the schema.
            // On save the property's own value is written, and an int property that was never set
            // already holds 0.
            Map(x => x.ReversibleLaneID).Default("0");
            Map(x => x.IsCenteral);
            Map(x => x.CCHLaneID);
            Map(x => x.IsCashLane);
            Map(x => x.LanePosition);
            Map(x => x.IsVirtual);
            Map(x => x.IsCrims);
            Map(x => x.CRIMSIP);
            Map(x => x.TLCPort);
            Map(x => x.PlazaDirection);
            Map(x => x.ReceiptNumber);
            Map(x => x.TransactionNumber);
            Map(x => x.OfflineFloatNumber);
            Map(x => x.ShiftCreationNo);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            // ModifyDate is forced to "datetime" like AddedDate; ApprovedDate is not.
            Map(x => x.ModifyDate).CustomType("datetime");
            // CPlazaID is mapped as its own column beside PlazaID, so both are read and written
            // independently and nothing in the mapping keeps them in step.
            Map(x => x.CPlazaID);
            Map(x => x.IsLaneDisaster);
        }
    }
}
