/*
 * An NHibernate entity for vehicle-list history rows, with the FluentNHibernate ClassMap that
 * binds it to the posaccountvehiclelist_history table. Every property is virtual because
 * NHibernate builds proxy subclasses that override them, and it rejects non-virtual public members
 * when proxies are enabled. The map's constructor declares the key, each column and the table when
 * FluentNHibernate loads the mapping.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.POS
{
    public class AccountVehicleListHistory
    {
        public virtual int ID
        {
            get;
            set;
        }
        public virtual int ProjectID
        {
            get;
            set;
        }
        public virtual int PlazaID
        {
            get;
            set;
        }
        public virtual int AccountID
        {
            get;
            set;
        }
        public virtual int ClassID
        {
            get;
            set;
        }
        public virtual int SubClassID
        {
            get;
            set;
        }
        public virtual string VehiclePlateNumber
        {
            get;
            set;
        }
        public virtual int ColorID
        {
            get;
            set;
        }
        public virtual int MakeID
        {
            get;
            set;
        }
        public virtual int ModelID
        {
            get;
            set;
        }
        public virtual int DepotID
        {
            get;
            set;
        }
        public virtual string ChesesNo
        {
            get;
            set;
        }
        public virtual int ManfYear
        {
            get;
            set;
        }
        public virtual int Active
        {
            get;
            set;
        }
        public virtual int AddedBy
        {
            get;
            set;
        }
        public virtual DateTime? AddedDate
        {
            get;
            set;
        }
        public virtual int ModifyBy
        {
            get;
            set;
        }
        public virtual DateTime? ModifyDate
        {
            get;
            set;
        }
    }
    public class AccountVehicleListHistoryMapping : ClassMap<AccountVehicleListHistory>
    {
        public AccountVehicleListHistoryMapping() : base()
        {
            // The key column is VListHID, not ID. Assigned means NHibernate generates no value, so
            // the caller must set ID before saving.
            Id(x => x.ID).Column("VListHID").GeneratedBy.Assigned();
            // A Map call without Column uses the property name as the column name, so renaming a
            // property changes the column it reads and writes.
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.AccountID);
            Map(x => x.ClassID);
            Map(x => x.SubClassID);
            Map(x => x.VehiclePlateNumber);
            Map(x => x.ColorID);
            Map(x => x.MakeID);
            Map(x => x.ModelID);
            Map(x => x.DepotID);
            Map(x => x.ChesesNo);
            Map(x => x.ManfYear);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // Only AddedDate is forced to the datetime type; ModifyDate uses NHibernate's default
            // mapping for DateTime?.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("posaccountvehiclelist_history");
        }
    }
}
