/*
 * Holds two shapes of a penalty configuration: FaultPenaltyConfiguration, which
 * FaultPenaltyConfigurationMapping persists, and FaultPenaltyConfigurationdetails, which repeats
 * every one of its fields and adds Description. Each carries project, plaza and incident category
 * IDs, a FromValue to ToValue range, counts of pending faults and lanes, money amounts, and
 * approval and audit fields. Because the two field lists are declared separately, a field added to
 * one class is absent from the other until it is added there too.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.FaultMonitoring.Models
{
    public class FaultPenaltyConfigurationdetails
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int ID { get; set; }
        /// <summary>
        /// The only field that the mapped configuration class does not have.
        /// </summary>
        public virtual string Description { get; set; }
        public virtual int FIncidentID { get; set; }
        public virtual string PenaltyDescription { get; set; }
        public virtual int PenaltyTypeID { get; set; }
        public virtual int FromValue { get; set; }
        public virtual int ToValue { get; set; }
        public virtual int NoOfPendingFault { get; set; }
        public virtual int NoOfLane { get; set; }
        public virtual decimal DeductionPerIncident { get; set; }
        public virtual decimal PlazaMonthlyPayment { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int isApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
        public virtual int MTTTPenaltyTypeID { get; set; }
        /// <summary>
        /// Stored as a string, so any percentage must be parsed by the code that reads it; nothing
        /// here checks its format.
        /// </summary>
        public virtual string PenaltyPercentage { get; set; }

    }
    public class FaultPenaltyConfiguration
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int ID { get; set; }
        public virtual int FIncidentID { get; set; }
        public virtual string PenaltyDescription { get; set; }
        public virtual int FromValue { get; set; }
        public virtual int ToValue { get; set; }
        public virtual int NoOfPendingFault { get; set; }
        public virtual int NoOfLane { get; set; }
        /// <summary>
        /// Decimal money values, unlike the int counts and range bounds declared above them.
        /// </summary>
        public virtual decimal DeductionPerIncident { get; set; }
        public virtual decimal PlazaMonthlyPayment { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int isApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }

        public virtual int MTTTPenaltyTypeID { get; set; }
        public virtual int PenaltyTypeID { get; set; }
        public virtual string PenaltyPercentage { get; set; }
    }
}
