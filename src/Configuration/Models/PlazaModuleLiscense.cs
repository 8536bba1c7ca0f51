/*
 * Describes per-plaza license number ranges. ShowModuleLiscense carries the shared fields and
 * ModuleLiscense adds AddedBy, ModifyBy and ModifyDate by inheritance. Each class has its own
 * mapping, both keyed on AddedDate. Only ModuleLiscenseMapping names a table, MMoudleLiscense,
 * while the Show mapping also reads PlazaName and no audit fields.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class ModuleLiscense : ShowModuleLiscense
    {
        public virtual int AddedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
    }

    public class ShowModuleLiscense
    {
        public virtual int CPlazaID { get; set; }
        public virtual string PlazaName { get; set; }
        public virtual int ID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int FromLicenseNo { get; set; }
        public virtual int ToLicenseNo { get; set; }
        public virtual int TotalLicense { get; set; }
        public virtual int Active { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ProjectID { get; set; }
    }

    public class ModuleLiscenseMapping : ClassMap<ModuleLiscense>
    {
        public ModuleLiscenseMapping()
        {

            // AddedDate is the assigned identifier, so it must be set before saving; ID is an
            // ordinary column here, not the key.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            // The second argument names the column, with the same effect as Column("ModuleID") in
            // the Show mapping.
            Map(x => x.ID, "ModuleID");
            Map(x => x.ProjectID);
            Map(x => x.CPlazaID);
            Map(x => x.PlazaID);
            // The License properties map to columns spelled Liscense, so these Column calls must
            // match the schema's spelling.
            Map(x => x.FromLicenseNo).Column("FromLiscenseNo");
            Map(x => x.ToLicenseNo).Column("ToLiscenseNo");
            Map(x => x.TotalLicense).Column("TotalLiscense");
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MMoudleLiscense");
        }
    }

    public class ShowModuleLiscenseMapping : ClassMap<ShowModuleLiscense>
    {
        public ShowModuleLiscenseMapping()
        {
            // Uses the same AddedDate key as the entity mapping, so a loaded row's identity is its
            // timestamp.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ID).Column("ModuleID");
            Map(x => x.PlazaID);
            Map(x => x.PlazaName);
            Map(x => x.CPlazaID);
            Map(x => x.FromLicenseNo).Column("FromLiscenseNo");
            Map(x => x.ToLicenseNo).Column("ToLiscenseNo");
            Map(x => x.TotalLicense).Column("TotalLiscense");
            Map(x => x.Active);
            Map(x => x.ProjectID);
        }
    }
}
