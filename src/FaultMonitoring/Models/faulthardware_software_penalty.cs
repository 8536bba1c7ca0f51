/*
 * Holds one penalty row per hardware or software fault on a lane, with its fault number, dates,
 * total downtime, deduction, status and remarks, and maps it to the faulthw_sw_penalty table.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.FaultMonitoring.Models
{
    public class faulthardware_software_penalty    {

        public virtual int FHSPID { get; set; }

        public virtual int FIncidentID { get; set; }
        public virtual int LaneID { get; set; }

        public virtual int AutoFaultNumber { get; set; }
        public virtual string FaultDescription { get; set; }
        public virtual DateTime? FaultDate { get; set; }
        public virtual DateTime? DownTime { get; set; }
        public virtual DateTime? UpTime { get; set; }
        public virtual string FaultType { get; set; }

        /// <summary>
        /// Hours and minutes are separate int columns; nothing here combines them or checks that
        /// minutes stay below 60.
        /// </summary>
        public virtual int TotalDownTimeHours { get; set; }

        public virtual int TotalDowntimeMins { get; set; }
        /// <summary>
        /// Decimal, like the money fields of the deduction and penalty configuration models.
        /// </summary>
        public virtual decimal FaultDeduction { get; set; }
        public virtual string FaultStatus { get; set; }

        public virtual string Remarks { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }

    }


    public class faulthardware_software_penaltyMapping : ClassMap<faulthardware_software_penalty>
    {
        public faulthardware_software_penaltyMapping()
        {
            // FHSPID is both the property and the column name and is assigned, so it must be set
            // before saving.
            Id(x => x.FHSPID).Column("FHSPID").GeneratedBy.Assigned();
            Map(x => x.FIncidentID);
            Map(x => x.LaneID);
            Map(x => x.AutoFaultNumber);
            Map(x => x.FaultDescription);
            Map(x => x.FaultDate);
            Map(x => x.DownTime);
            Map(x => x.UpTime);
            Map(x => x.FaultType);
            Map(x => x.TotalDownTimeHours);
            // Column names follow the property names, so this column is TotalDowntimeMins with a
            // lower-case t, unlike TotalDownTimeHours.
            Map(x => x.TotalDowntimeMins);
            Map(x => x.FaultDeduction);
            Map(x => x.FaultStatus);
            Map(x => x.Remarks);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate);
            Table("faulthw_sw_penalty");
        }

    }
}
