/*
 * Maps SMS settings, vehicle lookup lists, vendors and voucher types onto database tables through
 * Fluent NHibernate class maps. Each entity class pairs with a ClassMap whose constructor declares
 * the key, the columns and usually the table. These maps take effect only once they are registered
 * with the NHibernate configuration. Entities that derive from BaseClass inherit the audit
 * properties (added, approved, modified) that their maps list after their own columns. The Show
 * maps add name fields next to the IDs and list no approval or modification columns.
 */
using FluentNHibernate.Mapping;
using System;
using Microsoft.Extensions.Configuration;
using System.Linq.Expressions;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class UserSmsMapping : ClassMap<UserSms>
    {
        public UserSmsMapping()
        {
            // UserSms is keyed on AddedDate, not ID. Because the generator is Assigned, NHibernate
            // never produces the key, so AddedDate must be set before saving, and two records with
            // the same timestamp count as one identity within a session. The SMS ID is stored as
            // an ordinary column named SmsID.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ID).Column("SmsID");
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.CPlazaID);
            Map(x => x.UserInfoID);
            Map(x => x.UserRoleID);
            Map(x => x.MTTTypeId);
            Map(x => x.MTTTID);
            Map(x => x.IsShiftWise);
            Map(x => x.ShiftID);
            Map(x => x.FromDateTime);
            Map(x => x.ToDateTime);
            // The IsAlways property is bound to a column spelled iSAlways; keep that exact
            // spelling where the schema's collation is case-sensitive.
            Map(x => x.IsAlways).Column("iSAlways");
            Map(x => x.SMSSendTime);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MUserSMSConfig");
        }
    }

    /// <summary>
    /// Maps SMS settings together with plaza, user and role names under the same AddedDate key.
    /// There is no Table call, so the table name comes from Fluent NHibernate's default convention,
    /// which is based on the class name.
    /// </summary>
    public class ShowUserSmsMapping : ClassMap<ShowUserSms>
    {
        public ShowUserSmsMapping()
        {
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ID).Column("SmsID");
            Map(x => x.PlazaID);
            Map(x => x.PlazaName);
            Map(x => x.CPlazaID);
            Map(x => x.UserInfoID);
            Map(x => x.UserName);
            Map(x => x.UserRoleID);
            Map(x => x.RoleName);
            Map(x => x.MTTTypeId);
            Map(x => x.MTTTID);
            Map(x => x.IsShiftWise);
            Map(x => x.ShiftID);
            Map(x => x.FromDateTime);
            Map(x => x.ToDateTime);
            Map(x => x.IsAlways).Column("iSAlways");
            Map(x => x.SMSSendTime);
            Map(x => x.Active);
            Map(x => x.ProjectID);
        }
    }


    /// <summary>
    /// A colour lookup entry; the audit properties named in its map come from BaseClass. Members
    /// are virtual so NHibernate can proxy the class for lazy loading. Active is an int, not a
    /// bool.
    /// </summary>
    public class VehicleColors : BaseClass
    {
        public virtual int ID
        {
            get;
            set;
        }
        public virtual string VehicleColorName
        {
            get;
            set;
        }
        public virtual int Active
        {
            get;
            set;
        }
    }
    public class VehicleColorsMapping : ClassMap<VehicleColors>
    {
        public VehicleColorsMapping()
        {
            // With an Assigned key, the caller supplies ColorID and NHibernate does not generate
            // one.
            Id(x => x.ID).Column("ColorID").GeneratedBy.Assigned();
            // The colour name is stored in a column called Description; the Make and Model maps
            // use the same column name in their own tables.
            Map(x => x.VehicleColorName).Column("Description");
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // Only AddedDate is pinned to the datetime type here; the other dates use whatever
            // type NHibernate infers from the property.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MVehicleColors");
        }
    }


    /// <summary>
    /// A vehicle make lookup entry with the same shape and audit handling as VehicleColors.
    /// </summary>
    public class VehicleMakes : BaseClass
    {
        public virtual int ID
        {
            get;
            set;
        }
        public virtual string VehicleMakesName
        {
            get;
            set;
        }
        public virtual int Active
        {
            get;
            set;
        }
    }
    public class VehicleMakesMapping : ClassMap<VehicleMakes>
    {
        public VehicleMakesMapping()
        {
            Id(x => x.ID).Column("MakeID").GeneratedBy.Assigned();
            Map(x => x.VehicleMakesName).Column("Description");
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MVehicleMakes");
        }
    }


    /// <summary>
    /// MakeID holds the make's key as a plain int rather than a mapped reference, so NHibernate
    /// never loads the make along with the model.
    /// </summary>
    public class VehicleModels : BaseClass
    {
        public virtual int ID
        {
            get;
            set;
        }
        public virtual int MakeID
        {
            get;
            set;
        }
        public virtual string VehicleModelsName
        {
            get;
            set;
        }
        public virtual int Active
        {
            get;
            set;
        }
    }
    /// <summary>
    /// A flat model row that carries the make name beside the model name; it does not derive from
    /// BaseClass, so it has no audit properties.
    /// </summary>
    public class ShowVehicleModels
    {
        public virtual int ID
        {
            get;
            set;
        }
        public virtual int MID
        {
            get;
            set;
        }
        public virtual string VehicleMakesName
        {
            get;
            set;
        }
        public virtual string VehicleModelsName
        {
            get;
            set;
        }
        public virtual int Active
        {
            get;
            set;
        }
    }
    public class VehicleModelsMapping : ClassMap<VehicleModels>
    {
        public VehicleModelsMapping()
        {
            Id(x => x.ID).Column("ModelID").GeneratedBy.Assigned();
            Map(x => x.MakeID);
            Map(x => x.VehicleModelsName).Column("Description");
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MVehicleModels");
        }
    }
    public class ShowVehicleModelsMapping : ClassMap<ShowVehicleModels>
    {
        public ShowVehicleModelsMapping()
        {
            // With Increment, NHibernate reads the highest ModelID once and then counts up in
            // memory for each new row, so a maximum of 41 gives 42 next. The IDENTITY SQL type and
            // Not.Nullable only shape schema that NHibernate generates.
            Id(x => x.ID).Column("ModelID").CustomSqlType("INT IDENTITY(1,1)").Not.Nullable().GeneratedBy.Increment();
            // MID and VehicleMakesName bind to columns of the same names; with no Table call, the
            // table name follows the default convention.
            Map(x => x.MID);
            Map(x => x.VehicleModelsName).Column("Description");
            Map(x => x.VehicleMakesName);
            Map(x => x.Active);
        }
    }

    /// <summary>
    /// A vendor master record whose contact, GST and address details are free strings; no format is
    /// enforced in this class or its map.
    /// </summary>
    public class Vendor : BaseClass
    {
        public virtual int ID
        {
            get;
            set;
        }
        public virtual string VendorName
        {
            get;
            set;
        }
        public virtual string VendorCode
        {
            get;
            set;
        }
        public virtual string Description
        {
            get;
            set;
        }
        public virtual string ContactNo
        {
            get;
            set;
        }
        public virtual string ContactPerson
        {
            get;
            set;
        }
        public virtual string GSTNo
        {
            get;
            set;
        }
        public virtual string Address
        {
            get;
            set;
        }
        public virtual int Active
        {
            get;
            set;
        }
    }
    public class VendorMapping : ClassMap<Vendor>
    {
        public VendorMapping()
        {
            Id(x => x.ID).Column("VendorID").GeneratedBy.Assigned();
            Map(x => x.VendorName);
            Map(x => x.VendorCode);
            Map(x => x.Description);
            Map(x => x.ContactNo);
            Map(x => x.ContactPerson);
            Map(x => x.GSTNo);
            Map(x => x.Address);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // Unlike the other maps in this file, this one also pins ApprovedDate and ModifyDate
            // to datetime, not just AddedDate.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate).CustomType("datetime");
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate).CustomType("datetime");
            // The table name is given in lower case, so whether it matches depends on the
            // database's collation.
            Table("mvendor");
        }
    }


    /// <summary>
    /// A voucher type lookup entry; its map binds each property to an Act-prefixed column.
    /// </summary>
    public class VoucherType : BaseClass
    {
        public virtual int ID
        {
            get;
            set;
        }
        public virtual string VoucherName
        {
            get;
            set;
        }
        public virtual string ShortName
        {
            get;
            set;
        }
        public virtual int VoucherOrder
        {
            get;
            set;
        }
        public virtual int Active
        {
            get;
            set;
        }
    }
    public class VoucherTypeMapping : ClassMap<VoucherType>
    {
        public VoucherTypeMapping()
        {
            // The key column and the table name use the mixed-case AcT prefix, while the other
            // columns use Act.
            Id(x => x.ID).Column("AcTVoucherTypeID").GeneratedBy.Assigned();
            Map(x => x.VoucherName).Column("ActVoucherDescp");
            Map(x => x.ShortName).Column("ActVoucherShortDescp");
            Map(x => x.VoucherOrder).Column("ActVoucherOrder");
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MAcTVoucherType");
        }
    }

    /// <summary>
    /// Holds a decimal weightage for a pair of an entry plaza and an ExistPlaza, each given by ID
    /// and name; it has no base class, so it has no audit properties.
    /// </summary>
    public class Weightages
    {
        public virtual int EntryPlazaID
        {
            get;
            set;
        }
        public virtual string EntryPlaza
        {
            get;
            set;
        }
        public virtual int ExistPlazaID
        {
            get;
            set;
        }
        public virtual string ExistPlaza
        {
            get;
            set;
        }
        public virtual decimal Weightage
        {
            get;
            set;
        }
    }
}
