/*
 * Maps the configuration types of the MTollXperTType table and holds lookup data for modules,
 * types and type details. TollXperTType takes its approval and modification audit fields from
 * BaseClass, which its map reads. ShowTollXperTType is a read shape that adds ModuleName.
 * ShowTypeDetail is a plain container with no map; its three lists are filled by the caller.
 */
using FluentNHibernate.Mapping;
using System.Collections.Generic;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class TollXperTType : BaseClass
    {
        public virtual int ID
        {
            get; set;
        }

        public virtual int ModuleID
        {
            get; set;
        }

        public virtual string Description
        {
            get; set;
        }

        public virtual int IsEditable
        {
            get; set;
        }

        public virtual string ImagePath
        {
            get; set;
        }

        public virtual int Active
        {
            get; set;
        }
    }

    public class ShowTollXperTType
    {
        public virtual int ID
        {
            get; set;
        }

        public virtual int ModuleID
        {
            get; set;
        }

        public virtual string ModuleName
        {
            get; set;
        }

        public virtual string Description
        {
            get; set;
        }

        public virtual int IsEditable
        {
            get; set;
        }

        public virtual string ImagePath
        {
            get; set;
        }

        public virtual int Active
        {
            get; set;
        }
    }

    /// <summary>
    /// The ID property is stored in the TypeID column and is assigned, so the caller must set it
    /// before saving. AddedDate uses the datetime custom type, while the other audit columns keep
    /// their default types.
    /// </summary>
    public class TollXperTTypeMapping : ClassMap<TollXperTType>
    {
        public TollXperTTypeMapping()
        {
            Id(x => x.ID).Column("TypeID").GeneratedBy.Assigned();
            Map(x => x.ModuleID);
            Map(x => x.Description);
            Map(x => x.IsEditable);
            Map(x => x.ImagePath);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MTollXperTType");
        }
    }

    /// <summary>
    /// No table is named here, so Fluent NHibernate uses its default table name for this class.
    /// Only the display columns are mapped, including ModuleName.
    /// </summary>
    public class ShowTollXperTTypeMapping : ClassMap<ShowTollXperTType>
    {
        public ShowTollXperTTypeMapping()
        {
            Id(x => x.ID).Column("TypeID").GeneratedBy.Assigned();
            Map(x => x.ModuleID);
            Map(x => x.ModuleName);
            Map(x => x.Description);
            Map(x => x.IsEditable);
            Map(x => x.ImagePath);
            Map(x => x.Active);
        }
    }

    public class ShowTypeDetail
    {
        public virtual List<ModuleList> Module { get; set; }

        public virtual List<ConfigType> ConfigType { get; set; }

        public virtual List<ConfigTypeDetail> ConfigTypeDetail { get; set; }
    }

    public class ModuleList 
    {
        public virtual int ModuleID {get;set;}
        public virtual string ModuleName { get; set; }
    }

    /// <summary>
    /// Carries ModuleID, the key also held by ModuleList, and TypeID, the key also held by
    /// ConfigTypeDetail. This lets the three lists in ShowTypeDetail be related through those
    /// values.
    /// </summary>
    public  class ConfigType 
    {
        public virtual int TypeID { get; set; }
        public virtual string Description { get; set; }
        public virtual int ModuleID { get; set; }
        public virtual int IsEditable { get; set; }
        public virtual string ImagePath { get; set; }
    }

    public class ConfigTypeDetail 
    {
        public virtual int MTTTID { get; set; }
        public virtual int TypeID { get; set; }
        public virtual string TypeName { get; set; }
        public virtual string SubTypeName { get; set; }
        public virtual string ImagePath { get; set; }
        public virtual int IsEditable { get; set; }
        public virtual int IsView { get; set; }
    }
}
