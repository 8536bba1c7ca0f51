/*
 * An NHibernate entity for card models, with its ClassMap onto MPOSCardModels keyed by MPOSCMoID.
 * MPOSCMID holds a manufacturer key as a plain int column, not an NHibernate reference. Loading a
 * model therefore never loads its manufacturer, and the link exists only as the stored value.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.POS
{
    public class CardModels
    {
        public virtual int ID
        {
            get;
            set;
        }
        public virtual int MPOSCMID
        {
            get;
            set;
        }
        public virtual string Description
        {
            get;
            set;
        }
        /// <summary>
        /// Manufacturer is mapped as its own text column beside MPOSCMID, so the two can disagree
        /// unless the code that writes them keeps them in step.
        /// </summary>
        public virtual string Manufacturer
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
        public virtual int IsApproved
        {
            get;
            set;
        }
        public virtual DateTime? ApprovedDate
        {
            get;
            set;
        }
        public virtual int ApprovedBy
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
    public class CardModelsMapping : ClassMap<CardModels>
    {
        public CardModelsMapping() : base()
        {
            // The key column is named MPOSCMoID, the same name CardStock uses for its model field.
            Id(x => x.ID).Column("MPOSCMoID").GeneratedBy.Assigned();
            Map(x => x.MPOSCMID);
            Map(x => x.Description);
            Map(x => x.Manufacturer);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MPOSCardModels");
        }

    }
}
