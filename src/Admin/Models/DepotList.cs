/*
 * Describes depot rows and how FluentNHibernate maps them to columns. DepotList extends the
 * read-side ShowDepotList with audit and approval fields and is mapped onto the MDepotList table,
 * while ShowDepotList has its own mapping that adds PlazaName, CID and CityName. Both mappings key
 * each object on AddedDate with an assigned generator, so callers must set AddedDate before
 * saving, and DepotID is carried as an ordinary column through ID.
 */
using System;
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class DepotList : ShowDepotList
    {
        public virtual int CityID { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
    }
    /// <summary>
    /// Inherited by DepotList; CID, CityName and PlazaName are mapped only in ShowDepotListMapping,
    /// so NHibernate leaves them unset on objects loaded as DepotList.
    /// </summary>
    public class ShowDepotList
    {
        public virtual int ID { get; set; }
        public virtual string PlazaName { get; set; }
        public virtual int CID { get; set; }
        public virtual string CityName { get; set; }
        public virtual string DepotName { get; set; }
        public virtual int Active { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ProjectID { get; set; }
    }
    public class DepotListMapping : ClassMap<DepotList>
    {
        public DepotListMapping()
        {
            this.Table("MDepotList");
            // Assigned means NHibernate never generates this key; the AddedDate timestamp set by
            // the caller is what identifies the object within a session.
            this.Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            this.Map(x => x.ID).Column("DepotID");
            this.Map(x => x.PlazaID);
            this.Map(x => x.CityID);
            this.Map(x => x.DepotName).Column("Description");
            this.Map(x => x.CPlazaID);
            this.Map(x => x.Active);
            this.Map(x => x.AddedBy);
            this.Map(x => x.IsApproved);
            this.Map(x => x.ApprovedDate);
            this.Map(x => x.ApprovedBy);
            this.Map(x => x.ModifyBy);
            this.Map(x => x.ModifyDate);
            this.Map(x => x.ProjectID);
        }
    }
    public class ShowDepotListMapping : ClassMap<ShowDepotList>
    {
        public ShowDepotListMapping()
        {
            // With no Table call, the table name comes from FluentNHibernate's default naming for
            // ShowDepotList.
            this.Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            this.Map(x => x.ID).Column("DepotID");
            this.Map(x => x.CID);
            this.Map(x => x.PlazaName);
            this.Map(x => x.CityName);
            this.Map(x => x.DepotName).Column("Description");
            this.Map(x => x.Active);
            this.Map(x => x.PlazaID);
            this.Map(x => x.CPlazaID);
            this.Map(x => x.ProjectID);
        }
    }
}
