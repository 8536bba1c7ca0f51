/*
 * Maps a request row of the MUserFRPWD table. It ties a user ID, mobile number and email to a
 * project, plaza and CPlazaID, together with a SendReply flag and its date.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class UserFRPWD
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

        public virtual string UserID
        {
            get; set;
        }

        public virtual string MobileNo
        {
            get; set;
        }

        public virtual string Email
        {
            get; set;
        }

        public virtual int SendReply
        {
            get; set;
        }

        public virtual DateTime? SendReplyDate
        {
            get; set;
        }

        public virtual int CPlazaID
        {
            get; set;
        }
    }

    /// <summary>
    /// The entity has no audit columns and does not derive from BaseClass. ID is stored in
    /// UserFPWDID and is assigned, so the caller must set it before saving.
    /// </summary>
    public class UserFRPWDMapping : ClassMap<UserFRPWD>
    {
        public UserFRPWDMapping()
        {
            Id(x => x.ID).Column("UserFPWDID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.UserID);
            Map(x => x.MobileNo);
            Map(x => x.Email);
            Map(x => x.SendReply);
            Map(x => x.SendReplyDate);
            Map(x => x.CPlazaID);            
            Table("MUserFRPWD");
        }
    }

}
