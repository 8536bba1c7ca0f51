/*
 * MPageControls holds stored HTML for a module page, and its map binds it to MModulesPageControls.
 * Unlike the other entities, it declares its own audit fields instead of deriving from BaseClass,
 * and it maps no approval columns.
 */
using FluentNHibernate.Mapping;
using System;
using System.Linq;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class MPageControls
    {
        public virtual int PlazaID { get; set; }
        public virtual int ModuleID { get; set; }
        public virtual int GroupID { get; set; }
        public virtual int PageID { get; set; }
        public virtual int TabNumber { get; set; }
        public virtual string InnerHTML { get; set; }
        public virtual int Order { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }




    }

    public class MPageControlsMapping : ClassMap<MPageControls>
    {
        public MPageControlsMapping()
        {

            // PageID alone is the identity, so within one session two rows that share a PageID but
            // differ in TabNumber or PlazaID resolve to the same object.
            Id(x => x.PageID).GeneratedBy.Assigned();
            Map(x => x.PlazaID);
            Map(x => x.ModuleID);
            Map(x => x.GroupID);
            Map(x => x.TabNumber);
            // StringClob together with varchar(max) keeps long HTML from being bound or generated
            // with NHibernate's default short string length.
            Map(x => x.InnerHTML).CustomType("StringClob").CustomSqlType("varchar(max)"); ;
            // Order is a reserved SQL word, so the column name is given in SQL Server square
            // brackets to keep the generated statements valid.
            Map(x => x.Order).Column("[Order]");
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MModulesPageControls");
        }
    }
}
