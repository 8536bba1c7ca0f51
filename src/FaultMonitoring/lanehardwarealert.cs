/*
 * Declares three plain shapes for lane hardware faults. lanehardwarealert holds down and up times,
 * remarks, totals in hours and minutes, and a status. faulthardware_software_DeductionReport holds
 * one deduction report line with fault identity, times, totals and FaultDeduction as a decimal.
 * DeductionReport is internal and has no members. None of these classes is mapped in this file.
 */
using System;
using NHibernate;
using NHibernate.Criterion;
using FluentNHibernate.Conventions;
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.FaultMonitoring
{
   public class lanehardwarealert
    {
        public virtual DateTime? DownTime { get; set; }
        public virtual DateTime? UpTime { get; set; }
        public virtual string Remarks { get; set; }
        public virtual int AutoFaultNumber { get; set; }
        /// <summary>
        /// FaultDescription is a decimal here but a string in the report class below.
        /// </summary>
        public virtual decimal FaultDescription { get; set; }
        public virtual int TotalHours { get; set; }
        public virtual int Totalminute { get; set; }
        public virtual string status { get; set; }
    }
    public class faulthardware_software_DeductionReport
    {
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
        /// The total hours and minutes are separate ints, and nothing here computes them from
        /// DownTime and UpTime.
        /// </summary>
        public virtual int TotalDownTimeHours { get; set; }
        public virtual int TotalDowntimeMins { get; set; }
       public virtual decimal FaultDeduction { get; set; }
        public virtual string FaultStatus { get; set; }
        public virtual string Remarks { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }


    }

    /// <summary>
    /// With no access modifier this class is internal, so it cannot be seen outside its assembly.
    /// </summary>
    class DeductionReport
    {
    }
}
