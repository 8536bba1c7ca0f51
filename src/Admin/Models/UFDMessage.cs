/*
 * Maps the lane messages of the PlazaLaneUFDMessage table, each tied to a project, plaza, CPlazaID
 * and toll lane. ShowUFDMessage is the display shape and adds PlazaName and LaneName. UFDMessage
 * inherits it and adds the approval and modification audit fields. Both maps key on AddedDate and
 * store ID in the MessageID column.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class UFDMessage : ShowUFDMessage
    {
        public virtual int AddedBy
        {
            get; set;
        }

        public virtual int IsApproved
        {
            get; set;
        }

        public virtual DateTime? ApprovedDate
        {
            get; set;
        }

        public virtual int ApprovedBy
        {
            get; set;
        }

        public virtual int ModifyBy
        {
            get; set;
        }

        public virtual DateTime? ModifyDate
        {
            get; set;
        }

    }

    public class ShowUFDMessage
    {
        public virtual int PlazaID
        {
            get; set;
        }

        public virtual int CPlazaID
        {
            get; set;
        }

        public virtual string PlazaName
        {
            get; set;
        }

        public virtual int TollLaneID
        {
            get; set;
        }

        public virtual string LaneName
        {
            get; set;
        }

        public virtual int ID
        {
            get; set;
        }

        public virtual string Messages
        {
            get; set;
        }

        /// <summary>
        /// Both bounds of the message window are nullable, so either one can be stored as null.
        /// </summary>
        public virtual DateTime? FromDateTime
        {
            get; set;
        }

        public virtual DateTime? ToDateTime
        {
            get; set;
        }

        public virtual int Active
        {
            get; set;
        }

        public virtual DateTime? AddedDate
        {
            get; set;
        }

        public virtual int ProjectID
        {
            get; set;
        }
    }

    /// <summary>
    /// Because AddedDate is an assigned identifier, each message needs its timestamp before saving.
    /// Two messages added at the same instant would share one identity within a session. PlazaName
    /// and LaneName are not mapped here, so saving the full shape writes neither of them.
    /// </summary>
    public class UFDMessageMapping : ClassMap<UFDMessage>
    {
        public UFDMessageMapping()
        {
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ID).Column("MessageID");
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.CPlazaID);
            Map(x => x.TollLaneID);
            Map(x => x.Messages);
            Map(x => x.FromDateTime);
            Map(x => x.ToDateTime);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("PlazaLaneUFDMessage");
        }
    }

    /// <summary>
    /// Names no table, so the Fluent NHibernate default table name applies. It reads PlazaName and
    /// LaneName, which the full map leaves out, and none of the audit columns.
    /// </summary>
    public class ShowUFDMessageMapping : ClassMap<ShowUFDMessage>
    {
        public ShowUFDMessageMapping()
        {
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ID).Column("MessageID");
            Map(x => x.PlazaID);
            Map(x => x.CPlazaID);
            Map(x => x.PlazaName);
            Map(x => x.TollLaneID);
            Map(x => x.LaneName);
            Map(x => x.Messages);
            Map(x => x.FromDateTime);
            Map(x => x.ToDateTime);
            Map(x => x.Active);
            Map(x => x.ProjectID);
        }
    }
}
