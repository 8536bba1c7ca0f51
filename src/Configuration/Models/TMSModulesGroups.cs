/*
 * Defines a display view of module groups, ShowTMSModulesGroups, and TMSModulesGroups, which adds
 * project, approval and modification fields; each has its own Fluent NHibernate mapping. GroupName
 * and ShortName are stored in the Description and ShortDescription columns. As with the module
 * classes, AddedDate is the identifier and ID is a plain GroupID column.
 */
using FluentNHibernate;
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class TMSModulesGroups : ShowTMSModulesGroups
    {
        public virtual int ProjectID { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }

    }

    public class ShowTMSModulesGroups
    {
        public virtual int PlazaID { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual string PlazaName { get; set; }
        public virtual int ModuleID { get; set; }
        public virtual string ModuleName { get; set; }
        public virtual int ID { get; set; }
        public virtual string GroupName { get; set; }
        public virtual string ShortName { get; set; }
        public virtual int GroupOrder { get; set; }
        public virtual string GroupImage { get; set; }
        public virtual int Active { get; set; }
        public virtual DateTime? AddedDate { get; set; }
    }

    public class TMSModulesGroupsMapping : ClassMap<TMSModulesGroups>
    {
        public TMSModulesGroupsMapping()
        {
            // With AddedDate as an Assigned key, the caller supplies it before saving and
            // NHibernate generates nothing.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ID).Column("GroupID");
            Map(x => x.ProjectID);
            // PlazaName and ModuleName are inherited but not mapped here, so they remain null on
            // TMSModulesGroups instances that this mapping loads.
            Map(x => x.PlazaID);
            Map(x => x.CPlazaID);
            Map(x => x.ModuleID);
            Map(x => x.GroupName).Column("Description");
            Map(x => x.ShortName).Column("ShortDescription");
            Map(x => x.GroupOrder);
            Map(x => x.GroupImage);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MModulesGroups");
        }
    }

    public class ShowTMSModulesGroupsMapping : ClassMap<ShowTMSModulesGroups>
    {
        /// <summary>
        /// Unlike TMSModulesGroupsMapping, this mapping includes PlazaName and ModuleName and has
        /// no Table call, so the table name falls back to the Fluent NHibernate default for
        /// ShowTMSModulesGroups.
        /// </summary>
        public ShowTMSModulesGroupsMapping()
        {
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ID).Column("GroupID");
            Map(x => x.PlazaID);
            Map(x => x.PlazaName);
            Map(x => x.CPlazaID);
            Map(x => x.ModuleID);
            Map(x => x.ModuleName);
            Map(x => x.GroupName).Column("Description");
            Map(x => x.ShortName).Column("ShortDescription");
            Map(x => x.GroupOrder);
            Map(x => x.GroupImage);
            Map(x => x.Active);            
        }
    }
}
