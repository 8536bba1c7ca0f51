/*
 * Holds one yearly holiday with its date and active flag, persisted by HolidayMapping into table
 * MYearlyHoliday.
 */
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    using FluentNHibernate.Mapping;
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]

    public class Holiday : BaseClass
    {
        [DataMember]
        public virtual int ID { get; set; }
        [DataMember]
        public virtual string HolidayName { get; set; }
        [DataMember]
        public virtual DateTime? HolidayDate { get; set; }
        [DataMember]
        public virtual int Active { get; set; }
    }

    public class HolidayMapping : ClassMap<Holiday>
    {
        public HolidayMapping()
        {
            // Assigned key stored in MYHolidayID, so the caller sets ID before saving.
            Id(x => x.ID).Column("MYHolidayID").GeneratedBy.Assigned();
            // Property and column names differ here: HolidayName is read from and written to
            // Description, and HolidayDate to HDate.
            Map(x => x.HolidayName).Column("Description");
            Map(x => x.HolidayDate).Column("HDate");
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MYearlyHoliday");
        }
    }
}
