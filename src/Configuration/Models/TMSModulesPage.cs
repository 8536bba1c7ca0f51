/*
 * Defines module pages in two forms: ShowTMSModulesPage for display, and TMSModulesPage, which
 * adds project, approval and modification fields. Unlike the module and group classes, both
 * mappings key on ID, stored as PageID, and treat AddedDate as an ordinary datetime column.
 * PageName is kept in the Description column and PageUrl in PageURL, and both mappings point at
 * MModulesPage.
 */
using FluentNHibernate;
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class TMSModulesPage : ShowTMSModulesPage
    {
        public virtual int ProjectID { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }

    }

    public class ShowTMSModulesPage
    {
        public virtual int PlazaID { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual string PlazaName { get; set; }
        public virtual int ModuleID { get; set; }
        public virtual string ModuleName { get; set; }
        public virtual int GroupID { get; set; }
        public virtual string GroupName { get; set; }
        public virtual int ID { get; set; }
        public virtual string PageName { get; set; }
        public virtual string PageUrl { get; set; }
        public virtual int PageOrder { get; set; }
        public virtual int Active { get; set; }
        public virtual DateTime? AddedDate { get; set; }
    }

    public class TMSModulesPageMapping : ClassMap<TMSModulesPage>
    {
        public TMSModulesPageMapping()
        {
            // ID, stored in PageID, is the NHibernate key, assigned by the caller.
            Id(x => x.ID).Column("PageID").GeneratedBy.Assigned();
            // AddedDate is a plain column here, still typed explicitly as datetime.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.ProjectID);
            // PlazaName, ModuleName and GroupName are not mapped for TMSModulesPage, so they stay
            // null on entities loaded through this mapping.
            Map(x => x.PlazaID);
            Map(x => x.CPlazaID);
            Map(x => x.ModuleID);
            Map(x => x.GroupID);
            Map(x => x.PageUrl).Column("PageURL");
            Map(x => x.PageName).Column("Description");
            Map(x => x.PageOrder);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MModulesPage");
        }
    }

    public class ShowTMSModulesPageMapping : ClassMap<ShowTMSModulesPage>
    {
        public ShowTMSModulesPageMapping()
        {
            // Uses the same key and table as TMSModulesPageMapping, but also maps PlazaName,
            // ModuleName and GroupName under their own names as columns of MModulesPage.
            Id(x => x.ID).Column("PageID").GeneratedBy.Assigned();
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.PlazaID);
            Map(x => x.PlazaName);
            Map(x => x.CPlazaID);
            Map(x => x.ModuleID);
            Map(x => x.ModuleName);
            Map(x => x.GroupID);
            Map(x => x.GroupName);
            Map(x => x.PageName).Column("Description");
            Map(x => x.PageUrl).Column("PageURL");
            Map(x => x.PageOrder);
            Map(x => x.Active);
            Table("MModulesPage");
        }
    }
}
