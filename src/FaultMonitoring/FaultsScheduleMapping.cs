/*
 * Defines two schedule shapes for faults, and a mapping for only one of them. FaultSchudeuleDetail
 * is mapped to the faultscheduledetail table by FaultSchudeuleDetailMapping. FaultSchudeule has no
 * mapping here. It carries ScheduleType as text and AddedBy as a string instead of the ints used
 * in the detail class, plus a UserID.
 */
using System;
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.FaultMonitoring
{
    /// <summary>
    /// ScheduleType (text) and ScheduleTypeID (id) sit side by side, so a record can hold both the
    /// name and the key of its schedule type.
    /// </summary>
    public class FaultSchudeule
    {
        public virtual string ScheduleType { get; set; }
        public virtual int ScheduleDay { get; set; }
        public virtual string AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ID { get; set; }
        public virtual int MTTTID { get; set; }
        public virtual int ScheduleTypeID { get; set; }
        public virtual int isApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
        public virtual int UserID { get; set; }





    }

    /// <summary>
    /// Description has no Map call in the mapping below, so NHibernate neither loads nor saves it;
    /// it stays null on loaded entities unless set in code.
    /// </summary>
    public class FaultSchudeuleDetail
    {
        public virtual int ID { get; set; }
        public virtual string Description { get; set; }
        public virtual int MTTTID { get; set; }
        public virtual int ScheduleTypeID { get; set; }
        public virtual int ScheduleDay { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int isApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }




    }


    public class FaultSchudeuleDetailMapping : ClassMap<FaultSchudeuleDetail>
    {

        public FaultSchudeuleDetailMapping()
        {
            // The entity's ID is stored in column FSDID. With an assigned key, the caller must
            // supply it before saving.
            Id(x => x.ID).Column("FSDID").GeneratedBy.Assigned();
            Map(x => x.MTTTID);
            Map(x => x.ScheduleTypeID);
            Map(x => x.ScheduleDay);
            Map(x => x.AddedBy);
            // All three nullable dates are pinned to "datetime"; ScheduleDay is a plain int
            // column.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.isApproved);
            Map(x => x.ApprovedDate).CustomType("datetime");
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate).CustomType("datetime");

            Table("faultscheduledetail");


        }

    }
}
