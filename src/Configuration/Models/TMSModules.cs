/*
 * Defines two views of module rows: ShowTMSModules holds the displayable fields, and TMSModules
 * extends it with project, approval and modification fields. Each class has its own Fluent
 * NHibernate mapping. Both mappings use AddedDate, not ID, as the NHibernate identifier, so within
 * a session rows with the same AddedDate are treated as the same entity.
 */
using FluentNHibernate;
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class TMSModules : ShowTMSModules
    {
        public virtual int ProjectId { get; set; }
        public virtual int MTTMID { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }

    }

    public class ShowTMSModules
    {
        public virtual int CPlazaID { get; set; }
        public virtual string PlazaName { get; set; }
        public virtual int ID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual string ModuleName { get; set; }
        public virtual string Description { get; set; }
        public virtual int ModuleType { get; set; }
        public virtual string Version { get; set; }
        public virtual DateTime? Updated { get; set; }
        /// <summary>
        /// UpdatedDate has no Map call in either mapping, so NHibernate never loads or saves it; it
        /// holds a value only when code sets it directly.
        /// </summary>
        public virtual string UpdatedDate { get; set; }
        public virtual string ImagesName { get; set; }
        public virtual int ModuleOrder { get; set; }
        public virtual DateTime? VersionUpdateDate { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual string VersionUpdateRemark { get; set; }
        public virtual int Active { get; set; }
    }

    public class TMSModulesMapping : ClassMap<TMSModules>
    {
        public TMSModulesMapping()
        {
            // AddedDate is the identifier, with Assigned generation and the datetime type, while
            // ID is an ordinary column stored as ModuleID.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ID).Column("ModuleID");
            Map(x => x.ProjectId);
            Map(x => x.MTTMID);
            // PlazaName, inherited from ShowTMSModules, is not mapped here, so it stays null on
            // TMSModules loaded through this mapping.
            Map(x => x.CPlazaID);
            Map(x => x.PlazaID);
            Map(x => x.ModuleName);
            Map(x => x.Description);
            Map(x => x.ModuleType);
            Map(x => x.Version);
            Map(x => x.Updated);
            Map(x => x.ImagesName);
            Map(x => x.ModuleOrder);
            Map(x => x.VersionUpdateDate);
            Map(x => x.VersionUpdateRemark); 
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MModules");
        }
    }

    public class ShowTMSModulesMapping : ClassMap<ShowTMSModules>
    {
        /// <summary>
        /// There is no Table call, so Fluent NHibernate uses its default table name derived from
        /// the ShowTMSModules class.
        /// </summary>
        public ShowTMSModulesMapping()
        {
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ID).Column("ModuleID");
            Map(x => x.PlazaID);
            Map(x => x.CPlazaID);
            Map(x => x.PlazaName);
            Map(x => x.ModuleName);
            Map(x => x.Description);
            Map(x => x.ModuleType);
            Map(x => x.Version);
            Map(x => x.Updated);
            Map(x => x.ImagesName);
            Map(x => x.ModuleOrder);
            Map(x => x.VersionUpdateDate);
            Map(x => x.VersionUpdateRemark);
            Map(x => x.Active);
        }
    }
}
