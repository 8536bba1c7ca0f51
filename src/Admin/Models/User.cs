/*
 * Declares the admin-area role, permission, module and SMS notification models, with Fluent
 * NHibernate ClassMap types that bind some of them to tables. SaveUserRole is the stored role row
 * in MUserRole, and ShowSaveUserRole carries the same role with its flag fields as strings.
 * RoleDetail and UserRightsDetail hold read, write and export permissions per form, one set for a
 * role and one for a single user. Users and Modules are two separate mappings over the same
 * MModules table, and the Users mapping renames ModuleID and ModuleName.
 */
using System;
using System.Collections.Generic;
using FluentNHibernate.Mapping;
using RalleLor.TMS.CommonLibrary.Configuration.Models;
namespace RalleLor.TMS.CommonLibrary.Admin.Models {
    /// <summary>
    /// Loaded through UsersMapping from MModules: UserModuleID comes from column ModuleID and
    /// Description from ModuleName, so each instance holds a module row.
    /// </summary>
    public class Users {
        public virtual int UserModuleID { get; set; }
        public virtual string Description { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int Active { get; set; }
    }
    /// <summary>
    /// Pairs one Users module row with a list of TMSModulesPage entries. No ClassMap here covers
    /// it.
    /// </summary>
    public class UserRoles {
        public Users user { get; set; }
        public List<TMSModulesPage> page { get; set; }

    }
    /// <summary>
    /// Role shape for display. Its names differ from SaveUserRole (RoleName, ShortName,
    /// RosterRequired) and its flags are strings where SaveUserRole uses ints, so the caller must
    /// convert between the two.
    /// </summary>
    public class ShowSaveUserRole : BaseClass {

        public virtual int ID { get; set; }
        public virtual string RoleName { get; set; }
        public virtual string ShortName { get; set; }
        public virtual string RosterRequired { get; set; }
        public virtual string FloatRequired { get; set; }
        public virtual string VaultRequired { get; set; }
        public virtual string Deployment { get; set; }
        public virtual int Active { get; set; }
        public virtual string Approver { get; set; }
        public virtual string Dashboard { get; set; }
    }
    /// <summary>
    /// The stored role row. AddedBy, AddedDate and the approval and modify fields that
    /// SaveRoleMapping maps are not declared here and come from BaseClass.
    /// </summary>
    public class SaveUserRole : BaseClass {

        public virtual int ID { get; set; }
        public virtual string Description { get; set; }
        public virtual string ShortDescription { get; set; }
        public virtual int IsRequiredRoster { get; set; }
        public virtual int IsFloatRequired { get; set; }
        public virtual int IsVault { get; set; }
        public virtual int IsDeployment { get; set; }
        public virtual int Active { get; set; }
        public virtual int IsApprover { get; set; }
        public virtual int IsDashboard { get; set; }

    }
    public class SaveRoleMapping : ClassMap<SaveUserRole> {
        public SaveRoleMapping() {
            // ID is stored in UserRoleID and assigned, so NHibernate never generates it. The
            // caller sets it before Save, and loads and updates find the role by it.
            Id(x => x.ID).Column("UserRoleID").GeneratedBy.Assigned();
            Map(x => x.Description);
            Map(x => x.ShortDescription);
            Map(x => x.IsRequiredRoster);
            Map(x => x.IsFloatRequired).Column("IsFloatRequired");
            Map(x => x.Active);
            // AddedBy through ModifyDate are BaseClass properties, so renaming or removing them
            // there breaks this mapping.
            Map(x => x.AddedBy);
            Map(x => x.AddedDate);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Map(x => x.IsVault);
            Map(x => x.IsApprover);
            Map(x => x.IsDeployment);
            Map(x => x.IsDashboard);
            Table("MUserRole");
        }


    }
    /// <summary>
    /// One permission row of a role for one form. UserRoleID, ModuleID, GroupID and FormID locate
    /// the form, and the int fields hold read, write and export permissions.
    /// </summary>
    public class RoleDetail {
        public virtual int ID { get; set; }
        public virtual int UserRoleID { get; set; }
        public virtual int ModuleID { get; set; }
        public virtual int GroupID { get; set; }
        public virtual int FormID { get; set; }
        public virtual int Read { get; set; }
        public virtual int Write { get; set; }
        public virtual int ExportExcel { get; set; }
        public virtual int ExportPDF { get; set; }
        public virtual int ExportHTML { get; set; }

        public virtual int Active { get; set; }
        /// <summary>
        /// ResetControl has no entry in RoleDetailMapping, so NHibernate neither loads nor saves
        /// it.
        /// </summary>
        public virtual int ResetControl { get; set; }

        public virtual DateTime? AddedDate { get; set; }
    }
    public class RoleDetailMapping : ClassMap<RoleDetail> {
        public RoleDetailMapping() {
            // The NHibernate identifier is AddedDate, not ID. The caller assigns it before saving,
            // and NHibernate tells rows apart within a session by it. ID is stored in
            // UserRoleDtlID as an ordinary column.
            Id(x => x.AddedDate).GeneratedBy.Assigned();
            Map(x => x.ID).Column("UserRoleDtlID");
            Map(x => x.UserRoleID);
            Map(x => x.ModuleID);
            Map(x => x.GroupID);
            Map(x => x.FormID);
            // Read and Write are stored in PageRead and PageWrite, whose names differ from the
            // properties.
            Map(x => x.Read).Column("PageRead");
            Map(x => x.Write).Column("PageWrite");
            Map(x => x.ExportExcel);
            Map(x => x.ExportPDF);
            Map(x => x.ExportHTML);
            Map(x => x.Active);
            Table("MUserRoleDetail");
        }
    }

    /// <summary>
    /// Permission row for one user on one page, stored in muserarforms. Unlike RoleDetail it is
    /// tied to a UserID and adds PermisionRemove, CPlazaID and AddedBy.
    /// </summary>
    public class UserRightsDetail {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int UserID { get; set; }
        public virtual int UserRoleID { get; set; }
        public virtual int ModuleID { get; set; }
        public virtual int GroupID { get; set; }
        public virtual int PageID { get; set; }
        public virtual int PRead { get; set; }
        public virtual int PWrite { get; set; }
        public virtual int ExportExcel { get; set; }
        public virtual int ExportPDF { get; set; }
        public virtual int ExportHTML { get; set; }
        public virtual int PermisionRemove { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
    }

    public class UserRightsDetailMapping : ClassMap<UserRightsDetail> {
        public UserRightsDetailMapping() {
            // As in RoleDetailMapping, AddedDate is the assigned identifier and must be set before
            // saving.
            Id(x => x.AddedDate).GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.UserID);
            Map(x => x.UserRoleID);
            Map(x => x.ModuleID);
            Map(x => x.GroupID);
            Map(x => x.PageID);
            Map(x => x.PermisionRemove);
            Map(x => x.PRead);
            Map(x => x.PWrite);
            Map(x => x.ExportExcel);
            Map(x => x.ExportPDF);
            Map(x => x.ExportHTML);
            Map(x => x.CPlazaID);
            Map(x => x.AddedBy);
            Table("muserarforms");
        }
    }
    /// <summary>
    /// Unmapped shape holding two sets side by side. Read through Active mirror a RoleDetail row,
    /// and the P-prefixed fields mirror the matching UserRightsDetail fields.
    /// </summary>
    public class ShowUserRightsDetail {
        public virtual int UserRoleID { get; set; }
        public virtual int ModuleID { get; set; }
        public virtual int GroupID { get; set; }
        public virtual int FormID { get; set; }
        public virtual int Read { get; set; }
        public virtual int Write { get; set; }
        public virtual int ExportExcel { get; set; }
        public virtual int ExportPDF { get; set; }
        public virtual int ExportHTML { get; set; }
        public virtual int Active { get; set; }
        public virtual int PRead { get; set; }
        public virtual int PWrite { get; set; }
        public virtual int PExportExcel { get; set; }
        public virtual int PExportPDF { get; set; }
        public virtual int PExportHTML { get; set; }
        public virtual int PPermisionRemove { get; set; }
        public virtual DateTime? AddedDate { get; set; }
    }

    public class Modules {
        public virtual int ModuleID { get; set; }
        public virtual string Description { get; set; }
        public virtual string ModuleName { get; set; }
        public virtual int Active { get; set; }
    }



    /// <summary>
    /// UsersMapping and ModuleMapping both target MModules. NHibernate treats them as separate
    /// entity types, so the same row loaded through each gives two unrelated objects.
    /// </summary>
    public class UsersMapping : ClassMap<Users> {
        public UsersMapping() {
            // No GeneratedBy is given, so the Fluent NHibernate default generator for an int key
            // applies here, unlike the assigned keys of the other mappings in this file.
            Id(x => x.UserModuleID).Column("ModuleID");
            Map(x => x.Description).Column("ModuleName");
            Map(x => x.PlazaID).Column("PlazaID");
            Map(x => x.Active);
            Table("MModules");
        }
    }

    public class ModuleMapping : ClassMap<Modules> {
        public ModuleMapping() {
            Id(x => x.ModuleID);
            Map(x => x.Description);
            Map(x => x.ModuleName);
            Map(x => x.Active);
            Table("MModules");
        }
    }

    /// <summary>
    /// Adds approval and modification audit fields to ShowUserSms. Neither type has a ClassMap
    /// here.
    /// </summary>
    public class UserSms : ShowUserSms {
        public virtual int AddedBy { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
    }

    /// <summary>
    /// Ties a user and role to a plaza. IsShiftWise with ShiftID, FromDateTime with ToDateTime, and
    /// IsAlways are separate timing fields, and SMSSendTime is kept as a string.
    /// </summary>
    public class ShowUserSms {
        public virtual int PlazaID { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual string PlazaName { get; set; }
        public virtual int ID { get; set; }
        public virtual int UserInfoID { get; set; }
        public virtual string UserName { get; set; }
        public virtual int UserRoleID { get; set; }
        public virtual string RoleName { get; set; }
        public virtual int MTTTypeId { get; set; }
        public virtual int MTTTID { get; set; }
        public virtual bool IsShiftWise { get; set; }
        public virtual int ShiftID { get; set; }
        public virtual DateTime? FromDateTime { get; set; }
        public virtual DateTime? ToDateTime { get; set; }
        public virtual bool IsAlways { get; set; }
        public virtual string SMSSendTime { get; set; }
        public virtual int Active { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ProjectID { get; set; }

    }
}
