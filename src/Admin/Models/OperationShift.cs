/*
 * OperationShift is a working shift row of MOperationShift, and its map binds it to that table.
 * The audit and approval properties inherited from BaseClass are mapped here as well.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class OperationShift : BaseClass
    {
        public virtual int ID { get; set; }
        public virtual string ShiftType { get; set; }
        /// <summary>
        /// Start and end times are kept as plain strings, so no code shown here parses, validates
        /// or orders them as times.
        /// </summary>
        public virtual string ShiftStartTime { get; set; }
        public virtual string ShiftEndTime { get; set; }
        public virtual string ShiftDescription { get; set; }
        public virtual int Active { get; set; }

    }

    public class OperationShiftMapping : ClassMap<OperationShift>
    {
        public OperationShiftMapping()
        {
            // ShiftID is Assigned, so callers supply the key before saving.
            Id(x => x.ID).Column("ShiftID").GeneratedBy.Assigned();
            // The properties are named Shift... but the columns are Shifts..., so queries written
            // against properties use the first spelling and raw SQL uses the second.
            Map(x => x.ShiftType).Column("ShiftsType");
            Map(x => x.ShiftStartTime).Column("ShiftsStartTime");
            Map(x => x.ShiftEndTime).Column("ShiftsEndTime");
            Map(x => x.ShiftDescription).Column("ShiftsDescription");
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MOperationShift");
        }
    }
}
