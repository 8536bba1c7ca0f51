/*
 * An NHibernate entity for an account's vehicles, with its FluentNHibernate ClassMap onto the
 * POSAccountVehicleList table. Virtual members let NHibernate proxy the class, and the ClassMap
 * constructor declares the key column, the mapped properties and the table. The property names
 * match AccountVehicleListHistory apart from CardID and CardStatusID, so a field-by-field copy
 * between the two lines up by name.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.POS
{
    /// <summary>
    /// AccountID is int here while VehicleDtl uses long for the same name, so assigning
    /// VehicleDtl.AccountID to this property needs an explicit cast.
    /// </summary>
    public class AccountVehicleList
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
        public virtual string CardID
        {
            get;
            set;
        }
        public virtual int CardStatusID
        {
            get;
            set;
        }
    }
    public class AccountVehicleListMapping : ClassMap<AccountVehicleList>
    {
        public AccountVehicleListMapping() : base()
        {
            // VListID is the key column. With Assigned, NHibernate never generates the key, so the
            // caller must set ID before Save.
            Id(x => x.ID).Column("VListID").GeneratedBy.Assigned();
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
            // AddedDate alone is pinned to the datetime type; ModifyDate keeps the default
            // mapping.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            // This table name differs in case from the history table's name, so whether the two
            // names clash depends on the database's identifier case rules.
            Table("POSAccountVehicleList");
        }
    }
}
