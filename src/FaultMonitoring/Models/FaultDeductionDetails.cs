/*
 * Records a deduction amount tied to an incident category and an operation month, and maps it to
 * the faultdeductiondetails table through FluentNHibernate.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.FaultMonitoring.Models
{
    public class FaultDeductionDetails
    {

        public virtual int ID { get; set; }
        public virtual int FIncidentID { get; set; }
        public virtual string Description { get; set; }
        public virtual DateTime OperationMonth { get; set; }
        public virtual decimal DeductionAmount { get; set; }
        /// <summary>
        /// Kept beside DeductionAmount as a second decimal column; both are stored as given, and
        /// nothing here derives one from the other.
        /// </summary>
        public virtual decimal ActualDeductionAmount { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
        public virtual int IsComplete { get; set; }
    }


    public class FaultDeductionDetailsMapping : ClassMap<FaultDeductionDetails>
    {
        public FaultDeductionDetailsMapping()
        {
            // Assigned means NHibernate never generates the key, so callers must set ID before
            // saving; the property is stored in column FDID.
            Id(x => x.ID).Column("FDID").GeneratedBy.Assigned();
            Map(x => x.FIncidentID);
            Map(x => x.Description);
            Map(x => x.OperationMonth);
            Map(x => x.DeductionAmount);
            Map(x => x.ActualDeductionAmount);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Map(x => x.IsComplete);
            Table("faultdeductiondetails");
        }



    }

}
