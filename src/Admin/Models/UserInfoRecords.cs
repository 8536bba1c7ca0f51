/*
 * Maps user master data and its child records to tables with Fluent NHibernate, and declares
 * related shapes for editing and display. UserInfo, UserQualification, UserDocument and
 * UserPasswordHistory each have their own table, and the child rows link back to a user through
 * UserInfoID. All four mappings use assigned keys, so callers must supply each identifier before
 * saving. EditUserInfo bundles one user with its qualification and document lists for editing,
 * while ShowFloatUserInfo is an unmapped shape combining user names with shift data.
 */
using System;
using System.Collections.Generic;
using FluentNHibernate.Mapping;
using RalleLor.TMS.CommonLibrary.Configuration.Models;
namespace RalleLor.TMS.CommonLibrary.Admin.Models {
    /// <summary>
    /// Maps UserInfo to MUserInfo. The NHibernate identifier is ID, the user's UserInfoID, which
    /// NHibernate does not generate.
    /// </summary>
    public class UserInfoMapping : ClassMap<UserInfo> {
        public UserInfoMapping() {

            // With an assigned generator the caller must set ID, stored in column UserInfoID,
            // before saving. Loads and updates locate the row by it.
            Id(x => x.ID).Column("UserInfoID").GeneratedBy.Assigned();
            // AddedDate and ModifyDate use the NHibernate type named "datetime". The other date
            // properties here, such as DOB and STDate, use the type inferred from the property.
            Map(x => x.AddedDate).CustomType("datetime");
            // A Map without Column binds to the column of the same name; for example, MTTTIDUT
            // maps to column MTTTIDUT.
            Map(x => x.PlazaID);
            Map(x => x.ProjectID);
            Map(x => x.CPlazaID);
            Map(x => x.MTTTIDUT);
            Map(x => x.UserTypeID);
            Map(x => x.SalutationID);
            Map(x => x.LastName);
            Map(x => x.MiddleName);
            Map(x => x.FirstName);
            Map(x => x.EmployeeCode);
            Map(x => x.DesignationID);
            // UserRoleID is a plain int, not a reference, so NHibernate does not load or check the
            // role in MUserRole.
            Map(x => x.UserRoleID);
            Map(x => x.MTTTIDM);
            Map(x => x.ManagementID);
            Map(x => x.Gender);
            Map(x => x.CityID);
            Map(x => x.PCityID);
            Map(x => x.DOB);
            Map(x => x.DOJ);
            Map(x => x.MobileNumber);
            Map(x => x.PhoneNumber);
            Map(x => x.Email);
            Map(x => x.PostalAddress);
            Map(x => x.PermanentAddress);
            Map(x => x.IsST);
            Map(x => x.STDate);
            Map(x => x.MTTTIDST);
            Map(x => x.STTypeid);
            Map(x => x.ReasonofST);
            Map(x => x.STBy);
            Map(x => x.SuspendTillDate);
            Map(x => x.PhotographPath);
            Map(x => x.MTTTIDL);
            Map(x => x.LoginTypeID);
            Map(x => x.ThumbPath);
            Map(x => x.UserID);
            Map(x => x.Password);
            Map(x => x.Locked);
            Map(x => x.RequestPasswordChange);
            Map(x => x.PasswordValidityDate);
            Map(x => x.UserValidityDate);
            Map(x => x.SecurityKey);
            Map(x => x.LoginStatus);
            Map(x => x.IsPhysical);
            Map(x => x.IsSMS);
            Map(x => x.Active);
            Map(x => x.IsMail);
            Map(x => x.AddedBy);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate).CustomType("datetime");
            Table("MUserInfo");
        }
    }
    /// <summary>
    /// One qualification of a user, linked by UserInfoID. PassingYear and Percentage are strings,
    /// so no numeric range is enforced at this layer.
    /// </summary>
    public class UserQualification {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int ID { get; set; }
        public virtual int UserInfoID { get; set; }
        public virtual string QualificationDesc { get; set; }
        public virtual int BoardId { get; set; }
        public virtual string SubjectName { get; set; }
        public virtual string PassingYear { get; set; }
        public virtual string Percentage { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
        public virtual int CPlazaID { get; set; }

    }

    /// <summary>
    /// Uses the same identity scheme as UserInfoMapping: ID is the assigned key, stored in
    /// QualificationID.
    /// </summary>
    public class UserQualificationMapping : ClassMap<UserQualification> {
        public UserQualificationMapping() {
            // The caller assigns ID, stored in QualificationID, for each new qualification before
            // saving, just as for UserInfo.
            Id(x => x.ID).Column("QualificationID").GeneratedBy.Assigned();
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.UserInfoID);
            Map(x => x.QualificationDesc);
            Map(x => x.BoardId);
            Map(x => x.SubjectName);
            Map(x => x.PassingYear);
            Map(x => x.Percentage);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.CPlazaID);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate).CustomType("datetime");
            Table("MUserQualification");
        }
    }
    /// <summary>
    /// One document of a user, linked by UserInfoID. It holds the document type, its number and the
    /// stored file path.
    /// </summary>
    public class UserDocument {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int ID { get; set; }
        public virtual int UserInfoID { get; set; }
        public virtual int DocumentTypeID { get; set; }
        public virtual string DocumentNumber { get; set; }
        public virtual string FilePath { get; set; }
        public virtual int Active { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int CPlazaID { get; set; }
    }

    /// <summary>
    /// Keyed by ID like the other user tables, with ID stored in UserDocumentID.
    /// </summary>
    public class UserDocumentMapping : ClassMap<UserDocument> {
        public UserDocumentMapping() {
            // Each new document needs a caller-chosen ID, stored in UserDocumentID, before it is
            // saved.
            Id(x => x.ID).Column("UserDocumentID").GeneratedBy.Assigned();
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.UserInfoID);
            Map(x => x.DocumentTypeID);
            Map(x => x.DocumentNumber);
            Map(x => x.FilePath);
            Map(x => x.Active);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate).CustomType("datetime");
            Map(x => x.CPlazaID);
            Map(x => x.AddedBy);
            Table("MUserDocuments");
        }
    }

    /// <summary>
    /// Bundles one user for editing: the UserInfo row, its qualification and document rows, two
    /// ShowCity entries and UserFloatvalue. It has no mapping, and its properties are not virtual.
    /// </summary>
    public class EditUserInfo {
        public UserInfo UserInfoDetail { get; set; }
        public List<UserQualification> QualificationDetail { get; set; }
        public List<UserDocument> DocumentDetail { get; set; }
        public ShowCity City1Detail { get; set; }
        public ShowCity City2Detail { get; set; }
        public int UserFloatvalue { get; set; }
    }

    /// <summary>
    /// Unmapped read shape. ProjectID, PlazaID, ShiftID and TSTHID are long here, while ProjectID
    /// and PlazaID are int on the mapped user classes, so copying them across needs a narrowing
    /// conversion. Name is a separate field from FirstName, MiddleName and LastName.
    /// </summary>
    public class ShowFloatUserInfo {
        public virtual long ProjectID { get; set; }
        public virtual string UserID { get; set; }
        public virtual long PlazaID { get; set; }
        public virtual string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public virtual string Name { get; set; }
        public virtual int ID { get; set; }
        public virtual string Designation { get; set; }
        public virtual string Role { get; set; }
        public virtual int UserRoleID { get; set; }
        public virtual long TSTHID { get; set; }
        public virtual long ShiftID { get; set; }
        public virtual DateTime? TSTDateTime { get; set; }
        public virtual string STSTHID { get; set; }
        public virtual long IsShiftTokenCancel { get; set; }
        public virtual long IsCashupDeclared { get; set; }
    }

    /// <summary>
    /// One stored password entry for a user, linked by both UserInfoID and the login UserID.
    /// </summary>
    public class UserPasswordHistory {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int UserInfoID { get; set; }
        public virtual int UserPWHID { get; set; }
        public virtual string UserID { get; set; }
        public virtual string Password { get; set; }
        public virtual DateTime? AddedDate { get; set; }
    }
    public class UserPasswordHistoryMapping : ClassMap<UserPasswordHistory> {
        public UserPasswordHistoryMapping() {
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            // Id is declared after two Map calls, and Fluent NHibernate does not depend on that
            // order. UserPWHID is assigned, so each new history row needs a unique value from the
            // caller.
            Id(x => x.UserPWHID).GeneratedBy.Assigned();
            Map(x => x.UserInfoID);
            Map(x => x.UserID);
            Map(x => x.Password);
            // AddedDate is the only date in this mapping, and no modify columns are mapped, so an
            // entry keeps the values it was saved with.
            Map(x => x.AddedDate).CustomType("datetime");
            Table("muserpwd_history");
        }
    }
    public class UserInfoMappingtest {
        public UserInfoMappingtest() {
        }
    }
}
