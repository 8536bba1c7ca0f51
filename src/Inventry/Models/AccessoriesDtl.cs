/*
 * Describes plaza inventory as plain data classes: opening hardware and accessory details, stock
 * issues, current stock per item, received materials and the serial numbers under each receipt.
 * Four classes, IssueQuantity, ItemCurrentStock, MaterialReceived and MaterialReceivedDtl, get
 * Fluent NHibernate ClassMaps that tie their properties to the columns of one table each; the rest
 * are shapes with no map. Every map uses an assigned identifier, so callers must set ID before
 * saving. Properties are virtual, which NHibernate needs in order to build lazy-loading proxies.
 * Quantities and balances are stored as given; nothing here computes one from another.
 */
using FluentNHibernate.Mapping;
using System;
using System.Collections.Generic;

namespace RalleLor.TMS.CommonLibrary.Inventry.Models
{
    /// <summary>
    /// Pairs a list of hardware types with a list of accessory types. Neither list is created here,
    /// so both stay null until a caller assigns them.
    /// </summary>
    public class ShowDetail
    {
        public virtual List<HardwareDetail> HardwareType { get; set; }
        public virtual List<AccessTypes> AccessType { get; set; }
    }

    /// <summary>
    /// One hardware type on a lane configuration with its opening quantity and asset details;
    /// IsUpReq and IsMSelection are held as int, not bool.
    /// </summary>
    public class HardwareDetail
    {
        public virtual int LaneConfigID { get; set; }
        public virtual int MTTHTID { get; set; }
        public virtual int HTypeID { get; set; }
        public virtual string Description { get; set; }
        public virtual int IsUpReq { get; set; }
        public virtual int IsMSelection { get; set; }
        public virtual int OPQTY { get; set; }
        public virtual string AssetNo { get; set; }
        public virtual string SerialNo { get; set; }
        public virtual string Make { get; set; }
        public virtual string Model { get; set; }
        public virtual string Remarks { get; set; }
        public virtual DateTime? PurchaseDate { get; set; }
        public virtual DateTime? InstallationDate { get; set; }
        public virtual decimal MRP { get; set; }
    }
    
    /// <summary>
    /// The accessory counterpart of HardwareDetail: it keys on LaneConfigDtlID and ACCESSID instead
    /// of MTTHTID and HTypeID, and has no IsUpReq or IsMSelection.
    /// </summary>
    public class AccessTypes
    {
        public virtual int LaneConfigID { get; set; }
        public virtual int LaneConfigDtlID { get; set; }
        public virtual int ACCESSID { get; set; }
        public virtual string Description { get; set; }
        public virtual int OPQTY { get; set; }
        public virtual string AssetNo { get; set; }
        public virtual string SerialNo { get; set; }
        public virtual string Make { get; set; }
        public virtual string Model { get; set; }
        public virtual string Remarks { get; set; }
        public virtual DateTime? PurchaseDate { get; set; }
        public virtual DateTime? InstallationDate { get; set; }
        public virtual decimal MRP { get; set; }
    }

    /// <summary>
    /// HDOPID bears the name of the column where OpeningQtyMapping stores OpeningQty.ID, and GrnNo
    /// is a long like MaterialReceived.ID, which MaterialReceivedMapping stores in the GrnNo
    /// column.
    /// </summary>
    public class AccessoriesDtl
    {
        public virtual int HDOPID { get; set; }
        public virtual int OPQTY { get; set; }
        public virtual string AssetNo { get; set; }
        public virtual string SerialNo { get; set; }
        public virtual string Remarks { get; set; }
        public virtual long GrnNo { get; set; }
        public virtual DateTime? PurchaseDate { get; set; }
        public virtual string Make { get; set; }
        public virtual string Model { get; set; }
        public virtual decimal MRP { get; set; }
    }

    /// <summary>
    /// One issue of stock at a plaza, with purchase, vendor, approval and audit fields.
    /// IssueQuantityMapping maps every property except type, so type is never saved or loaded
    /// through NHibernate and lives only in memory.
    /// </summary>
    public class IssueQuantity 
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        /// <summary>
        /// ID is the identity of this entity. IssueQuantityMapping stores it as the
        /// StockIssueQTYID column.
        /// </summary>
        public virtual int ID { get; set; }
        public virtual int LaneConfigAccessID { get; set; }
        public virtual int type { get; set; }
        public virtual int LaneID { get; set; }
        public virtual int MTTHID { get; set; }
        public virtual int HTYPEID { get; set; }
        public virtual string SystemIP { get; set; }
        public virtual DateTime? PurchaseDate { get; set; }
        public virtual string PurchaseNo { get; set; }
        /// <summary>
        /// PurchaseCost and MRP are nullable decimals, so an issue can carry no cost or price,
        /// while int fields such as LaneID default to zero instead.
        /// </summary>
        public virtual decimal? PurchaseCost { get; set; }
        public virtual decimal? MRP { get; set; }
        public virtual int IssueQTY { get; set; }
        public virtual string IssueType { get; set; }
        public virtual string PONo { get; set; }
        public virtual string VendorName { get; set; }
        public virtual string VendorCode { get; set; }
        public virtual string AssetNo { get; set; }
        public virtual string SerialNo { get; set; }
        public virtual string Make { get; set; }
        public virtual string Model { get; set; }
        public virtual string Scope { get; set; }
        public virtual string Remarks { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        /// <summary>
        /// isApproved is an int, not a bool, and is stored as given; ApprovedDate stays null until
        /// something sets it.
        /// </summary>
        public virtual int isApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
        public virtual string FaultNumber { get; set; }
        public virtual int MaterialType { get; set; }
        public virtual int SubEquipID { get; set; }
    }
    public class IssueQuantityMapping : ClassMap<IssueQuantity>
    {
        public IssueQuantityMapping()
        {
            // The identifier is ID, stored in StockIssueQTYID, with an assigned generator. It must
            // hold a value before Save, because NHibernate will not generate one.
            Id(x => x.ID).Column("StockIssueQTYID").GeneratedBy.Assigned();

            // AddedDate, ApprovedDate and ModifyDate name NHibernate's datetime type explicitly,
            // while PurchaseDate is left to the type NHibernate infers from DateTime?.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.ProjectID);
            Map(x => x.LaneConfigAccessID);
            Map(x => x.PlazaID);
            Map(x => x.LaneID);
            Map(x => x.MTTHID);
            Map(x => x.HTYPEID);
            Map(x => x.PurchaseDate);
            Map(x => x.PurchaseNo);
            Map(x => x.PurchaseCost);
            Map(x => x.MRP);
            Map(x => x.IssueQTY);
            Map(x => x.IssueType);
            Map(x => x.PONo);
            Map(x => x.VendorName);
            Map(x => x.VendorCode);
            Map(x => x.AssetNo);
            Map(x => x.SystemIP);
            Map(x => x.SerialNo);
            Map(x => x.Make);
            Map(x => x.Model);
            Map(x => x.Scope);
            Map(x => x.Remarks);
            Map(x => x.AddedBy);
            Map(x => x.isApproved);
            Map(x => x.ApprovedDate).CustomType("datetime");
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate).CustomType("datetime");
            Map(x => x.FaultNumber);
            Map(x => x.MaterialType);
            Map(x => x.SubEquipID);
            // Fluent NHibernate reads the whole constructor before building the mapping, so naming
            // the table last still applies to every column above.
            Table("plazastockissueqty");
        }
    }
    /// <summary>
    /// Holds only ID, CurrentBalance and IssueQTY, three names that also appear on
    /// ItemCurrentStock; it has no mapping of its own.
    /// </summary>
    public class GetCurrentBalance
    {
        public virtual int ID { get; set; }
        public virtual int CurrentBalance { get; set; }
        public virtual int IssueQTY { get; set; }

    }
    /// <summary>
    /// A read shape for listing issues. It adds the text fields EquipmentType, HardwareAccessories
    /// and SubEquipItem, and names the issued count IssueQuantity, where the IssueQuantity entity
    /// uses IssueQTY.
    /// </summary>
    public class GetIssueQuantity
    {
        public virtual string EquipmentType { get; set; }
        public virtual string HardwareAccessories { get; set; }
        public virtual string SubEquipItem { get; set; }
        public virtual int ID { get; set; }
        public virtual int LaneID { get; set; }
        public virtual string VendorName { get; set; }
        public virtual string VendorCode { get; set; }
        public virtual string Make { get; set; }
        public virtual string Model { get; set; }
        public virtual string SystemIP { get; set; }
        public virtual string SerialNo { get; set; }
        public virtual string AssetNo { get; set; }
        public virtual string Scope { get; set; }
        public virtual string PONo { get; set; }
        public virtual DateTime? PurchaseDate { get; set; }
        public virtual string PurchaseNo { get; set; }
        public virtual decimal? MRP { get; set; }
        public virtual decimal? PurchaseCost { get; set; }
        public virtual int IssueQuantity { get; set; }
        public virtual string Remarks { get; set; }
        public virtual int SubEquipID { get; set; }
    }
    /// <summary>
    /// The purchase, vendor and identity fields of a received item, without its quantity, receipt
    /// key or audit fields; it has no mapping.
    /// </summary>
    public class GetMaterialDetails
    {
        public virtual int LaneConfigAccessID { get; set; }
        public virtual int MTTHID { get; set; }
        public virtual int HTYPEID { get; set; }
        public virtual DateTime? PurchaseDate { get; set; }
        public virtual string PurchaseNo { get; set; }
        public virtual decimal? PurchaseCost { get; set; }
        public virtual decimal? MRP { get; set; }
        public virtual string PONo { get; set; }
        public virtual string VendorName { get; set; }
        public virtual string VendorCode { get; set; }
        public virtual string Make { get; set; }
        public virtual string Model { get; set; }
        public virtual string Scope { get; set; }
        public virtual string AssetNo { get; set; }
        public virtual string SerialNo { get; set; }

    }
    /// <summary>
    /// One stock row per item at a plaza. ReceivedQTY, OPQTY, IssueQTY, StockTransferQTY and
    /// StockReceivedQTY sit beside CurrentBalance as separate ints, and no code here keeps the
    /// balance in step with them.
    /// </summary>
    public class ItemCurrentStock
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int ID { get; set; }
        public virtual int LaneConfigAccessID { get; set; }
        public virtual int MTTHID { get; set; }
        public virtual int HTYPEID { get; set; }
        public virtual int ReceivedQTY { get; set; }
        public virtual int OPQTY { get; set; }
        public virtual int IssueQTY { get; set; }
        public virtual int StockTransferQTY { get; set; }
        public virtual int StockReceivedQTY { get; set; }
        public virtual int CurrentBalance { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int SubEquipID { get; set; }
    }

    public class ItemCurrentStockMapping : ClassMap<ItemCurrentStock>
    {
        public ItemCurrentStockMapping()
        {
            // CurrentStockID is assigned, so ID must be set before saving; every property of
            // ItemCurrentStock is mapped.
            Id(x => x.ID).Column("CurrentStockID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.LaneConfigAccessID);
            Map(x => x.MTTHID);
            Map(x => x.HTYPEID);
            Map(x => x.ReceivedQTY);
            Map(x => x.OPQTY);
            Map(x => x.IssueQTY);
            Map(x => x.StockTransferQTY);
            Map(x => x.StockReceivedQTY);
            Map(x => x.CurrentBalance);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.SubEquipID);
            Table("plazaitemscurrentstock");
        }
    }
    /// <summary>
    /// One received-material record. Its ID is a long rather than an int, and IsFinalClose is an
    /// int stored beside the nullable FinalCloseDate.
    /// </summary>
    public class MaterialReceived
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int LaneConfigAccessID { get; set; }
        public virtual long ID { get; set; }
        public virtual int MTTHID { get; set; }
        public virtual int HTYPEID { get; set; }
        public virtual DateTime? PurchaseDate { get; set; }
        public virtual string PurchaseNo { get; set; }
        public virtual decimal? PurchaseCost { get; set; }
        public virtual decimal? MRP { get; set; }
        public virtual int ReceivedQTY { get; set; }
        public virtual string ReceivedType { get; set; }
        public virtual string PONo { get; set; }
        public virtual string VendorName { get; set; }
        public virtual string VendorCode { get; set; }
        public virtual string AssetNo { get; set; }
        public virtual string BoxNo { get; set; }
        public virtual string SerialNo { get; set; }
        public virtual string Make { get; set; }
        public virtual string Model { get; set; }
        public virtual string Scope { get; set; }
        public virtual string Remarks { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int isApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
        public virtual string ItemSource { get; set; }
        public virtual int SubEquipID { get; set; }
        public virtual int IsFinalClose { get; set; }
        public virtual DateTime? FinalCloseDate { get; set; }
    }

    public class MaterialReceivedMapping : ClassMap<MaterialReceived>
    {
        public MaterialReceivedMapping()
        {
            Table("plazamaterialrecieved");
            // GrnNo is the assigned identifier, so NHibernate inserts whatever ID holds and the
            // caller must choose a number not already in use; saving a second object with the same
            // ID in one session is rejected.
            Id(x => x.ID).Column("GrnNo").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.LaneConfigAccessID);
            Map(x => x.MTTHID);
            Map(x => x.HTYPEID);
            Map(x => x.PurchaseDate);
            Map(x => x.PurchaseNo);
            Map(x => x.PurchaseCost);
            Map(x => x.MRP);
            Map(x => x.ReceivedQTY);
            Map(x => x.ReceivedType);
            Map(x => x.PONo);
            Map(x => x.VendorName);
            Map(x => x.VendorCode);
            Map(x => x.AssetNo);
            Map(x => x.BoxNo);
            Map(x => x.SerialNo);
            Map(x => x.Make);
            Map(x => x.Model);
            Map(x => x.Scope);
            Map(x => x.Remarks);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.isApproved);
            Map(x => x.ApprovedDate).CustomType("datetime");
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate).CustomType("datetime");
            Map(x => x.ItemSource);
            Map(x => x.SubEquipID);
            Map(x => x.IsFinalClose);
            Map(x => x.FinalCloseDate).CustomType("datetime");
        }
    }

    /// <summary>
    /// A read shape for received materials: GrnNo is a long to match MaterialReceived.ID, the count
    /// is named ReceivedQuantity rather than ReceivedQTY, and IsFinalClose is carried but
    /// FinalCloseDate is not.
    /// </summary>
    public class ReceivedMaterialDeatail
    {
        public virtual long GrnNo { get; set; }
        public virtual int MTTHID { get; set; }
        public virtual int HTypeID { get; set; }
        public virtual string EquipmentType { get; set; }
        public virtual int LaneConfigAccessID { get; set; }
        public virtual string HardwareAccessories { get; set; }
        public virtual string SubEquipItem { get; set; }
        public virtual string VendorName { get; set; }
        public virtual string VendorCode { get; set; }
        public virtual string Make { get; set; }
        public virtual string Model { get; set; }
        public virtual string BoxNo { get; set; }
        public virtual string SerialNo { get; set; }
        public virtual string AssetNo { get; set; }
        public virtual string Scope { get; set; }
        public virtual string PONo { get; set; }
        public virtual DateTime? PurchaseDate { get; set; }
        public virtual string PurchaseNo { get; set; }
        public virtual decimal? MRP { get; set; }
        public virtual decimal? PurchaseCost { get; set; }
        public virtual int ReceivedQuantity { get; set; }
        public virtual string Remarks { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int SubEquipID { get; set; }
        public virtual int IsFinalClose { get; set; }
    }

    /// <summary>
    /// One line under a receipt: each row pairs a single SerialNo with a GrnNo, plus an IsIssue
    /// int. Its own ID is an int, while GrnNo is a long like MaterialReceived.ID.
    /// </summary>
    public class MaterialReceivedDtl
    {
        public virtual int ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual long GrnNo { get; set; }
        public virtual string SerialNo { get; set; }
        public virtual int IsIssue { get; set; }
        public virtual int LaneConfigAccessID { get; set; }
        public virtual int MTTHID { get; set; }
        public virtual int HTYPEID { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
    }

    public class MappingMaterialReceivedDtl : ClassMap<MaterialReceivedDtl>
    {
        public MappingMaterialReceivedDtl()
        {
            Table("plazamaterialrecieveddtl");
            // PMRDID is assigned too, so each line needs its own ID set before saving.
            Id(x => x.ID).Column("PMRDID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.LaneConfigAccessID);
            Map(x => x.MTTHID);
            Map(x => x.HTYPEID);
            // GrnNo is mapped as a plain column, not a reference, so loading a line does not load
            // its MaterialReceived; any join is left to the query.
            Map(x => x.GrnNo);
            Map(x => x.SerialNo);
            Map(x => x.IsIssue);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
        }
    }


}
