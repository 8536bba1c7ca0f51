/*
 * Defines user records at three levels of detail. ShowUserInfoListUI is a list row with a
 * preformatted creation time. ShowUserInfo is a mapped read shape with a few columns. UserInfo is
 * the full user entity, holding profile, login and suspension fields plus the BaseClass audit
 * fields. UserInfo overrides equality so that two instances with the same ProjectID, PlazaID and
 * ID count as the same user, and it builds its hash code from those same three values.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    /// <summary>
    /// CreationDateTime is a string, so the creation time arrives already formatted rather than as
    /// a date. The user id property is spelled UserId here but UserID in ShowUserInfo and UserInfo.
    /// </summary>
    public class ShowUserInfoListUI
    {
        public virtual int ProjectID
        {
            get; set;
        }

        public virtual int PlazaID
        {
            get; set;
        }

        public virtual int ID
        {
            get; set;
        }

        public virtual string PlazaName
        {
            get; set;
        }

        public virtual string FirstName
        {
            get; set;
        }

        public virtual string MiddleName
        {
            get; set;
        }

        public virtual string LastName
        {
            get; set;
        }

        public virtual string Name
        {
            get; set;
        }

        public virtual string UserId
        {
            get; set;
        }

        public virtual string Designation
        {
            get; set;
        }

        public virtual string Role
        {
            get; set;
        }

        public virtual string Mobile
        {
            get; set;
        }

        public virtual string Email
        {
            get; set;
        }

        public virtual string CreationDateTime
        {
            get; set;
        }

        public virtual int CPlazaID
        {
            get; set;
        }

        public virtual int Active
        {
            get; set;
        }
    }

    /// <summary>
    /// Unlike the list row, this shape carries EmployeeCode and a typed DOJ instead of a
    /// creation-time string.
    /// </summary>
    public class ShowUserInfo
    {
        public virtual int ProjectID
        {
            get; set;
        }

        public virtual int PlazaID
        {
            get; set;
        }

        public virtual int ID
        {
            get; set;
        }

        public virtual string PlazaName
        {
            get; set;
        }

        public virtual string FirstName
        {
            get; set;
        }

        public virtual string MiddleName
        {
            get; set;
        }

        public virtual string LastName
        {
            get; set;
        }

        public virtual string Name
        {
            get; set;
        }

        public virtual string UserID
        {
            get; set;
        }

        public virtual string Designation
        {
            get; set;
        }

        public virtual string Role
        {
            get; set;
        }

        public virtual string EmployeeCode
        {
            get; set;
        }

        public virtual DateTime? DOJ
        {
            get; set;
        }

        public virtual string Mobile
        {
            get; set;
        }

        public virtual string Email
        {
            get; set;
        }

        public virtual int Active
        {
            get; set;
        }

        public virtual int CPlazaID
        {
            get; set;
        }
    }

    /// <summary>
    /// Only these properties are mapped: ID (column UserInfoID), PlazaID, ProjectID, Name,
    /// EmployeeCode, DOJ, Mobile (column MobileNumber), Email and Active. PlazaName, the name
    /// parts, UserID, Designation, Role and CPlazaID keep their default values on load. No table is
    /// named, so the Fluent NHibernate default table name applies.
    /// </summary>
    public class ShowUserInfoMapping : ClassMap<ShowUserInfo>
    {
        public ShowUserInfoMapping()
        {
            Id(x => x.ID).Column("UserInfoID").GeneratedBy.Assigned();
            Map(x => x.PlazaID);
            Map(x => x.ProjectID);
            Map(x => x.Name);
            Map(x => x.EmployeeCode);
            // DOJ is a nullable DateTime, so a null column loads as null.
            Map(x => x.DOJ);
            Map(x => x.Mobile).Column("MobileNumber");
            Map(x => x.Email);
            Map(x => x.Active);
        }

    }

    public class UserInfo : BaseClass
    {
        public virtual int ProjectID
        {
            get; set;
        }

        public virtual int PlazaID
        {
            get; set;
        }

        public virtual int CPlazaID
        {
            get; set;
        }
        
        public virtual int ID
        {
            get; set;
        }

        public virtual int MTTTIDUT
        {
            get; set;
        }

        public virtual int UserTypeID
        {
            get; set;
        }

        public virtual int SalutationID
        {
            get; set;
        }

        public virtual string LastName
        {
            get; set;
        }

        public virtual string MiddleName
        {
            get; set;
        }

        public virtual string FirstName
        {
            get; set;
        }

        public virtual string EmployeeCode
        {
            get; set;
        }

        public virtual int DesignationID
        {
            get; set;
        }

        public virtual int UserRoleID
        {
            get; set;
        }

        public virtual int MTTTIDM
        {
            get; set;
        }

        public virtual int ManagementID
        {
            get; set;
        }

        public virtual string Gender
        {
            get; set;
        }

        public virtual int CityID
        {
            get; set;
        }

        public virtual int PCityID
        {
            get; set;
        }

        public virtual DateTime? DOB
        {
            get; set;
        }

        public virtual DateTime? DOJ
        {
            get; set;
        }

        public virtual string MobileNumber
        {
            get; set;
        }

        public virtual string PhoneNumber
        {
            get; set;
        }

        public virtual string Email
        {
            get; set;
        }

        public virtual string PostalAddress
        {
            get; set;
        }

        public virtual string PermanentAddress
        {
            get; set;
        }

        public virtual string IsST
        {
            get; set;
        }

        public virtual DateTime? STDate
        {
            get; set;
        }

        public virtual int MTTTIDST
        {
            get; set;
        }

        public virtual int STTypeid
        {
            get; set;
        }

        public virtual string ReasonofST
        {
            get; set;
        }

        public virtual int STBy
        {
            get; set;
        }

        public virtual DateTime? SuspendTillDate
        {
            get; set;
        }

        public virtual string PhotographPath
        {
            get; set;
        }

        public virtual int MTTTIDL
        {
            get; set;
        }

        public virtual int LoginTypeID
        {
            get; set;
        }

        public virtual string ThumbPath
        {
            get; set;
        }

        public virtual string UserID
        {
            get; set;
        }

        public virtual string Password
        {
            get; set;
        }
      
        public virtual int Locked
        {
            get; set;
        }

        public virtual int RequestPasswordChange
        {
            get; set;
        }

        public virtual DateTime? PasswordValidityDate
        {
            get; set;
        }

        public virtual DateTime? UserValidityDate
        {
            get; set;
        }

        public virtual string SecurityKey
        {
            get; set;
        }

        public virtual int LoginStatus
        {
            get; set;
        }

        public virtual int IsPhysical
        {
            get; set;
        }

        public virtual int IsSMS
        {
            get; set;
        }

        public virtual int IsMail
        {
            get; set;
        }

        public virtual int Active
        {
            get; set;
        }

        /// <summary>
        /// Equality requires the exact same runtime type, so an instance of a class derived from
        /// UserInfo never equals a plain UserInfo, even with the same keys. Otherwise only
        /// ProjectID, PlazaID and ID are compared, and every other field is ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            // A null argument returns false here before the cast, so the cast below cannot fail.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            UserInfo c = (UserInfo)obj;
            return ProjectID == c.ProjectID && PlazaID == c.PlazaID && ID == c.ID;
        }

        /// <summary>
        /// XORs the three key hashes. For an int the hash is the value itself, so ProjectID 1,
        /// PlazaID 2 and ID 3 give 1 ^ 2 ^ 3 = 0. Equal users always share a hash, but different
        /// keys can collide: ProjectID 2, PlazaID 1 and ID 3 also give 0. Changing a key after the
        /// object is placed in a hash set or dictionary leaves it filed under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            return ProjectID.GetHashCode() ^ PlazaID.GetHashCode() ^ ID.GetHashCode();
        }
    }


   


}
