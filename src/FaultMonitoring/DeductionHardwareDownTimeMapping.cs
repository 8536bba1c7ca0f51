/*
 * Maps the DeductionHardwareDownTime model onto the LaneHardwareDownTime table for NHibernate. It
 * is one of two mappings on that table, next to HardwareDownTimeMapping. Unlike that mapping, this
 * one also carries the deduction and report columns: AutoFaultNumber, the total hours and minutes,
 * FaultDeduction and Remarks.
 */
using FluentNHibernate.Mapping;
using RalleLor.TMS.CommonLibrary.FaultMonitoring.Models;

namespace RalleLor.TMS.CommonLibrary.FaultMonitoring
{
    public class DeductionHardwareDownTimeMapping : ClassMap<DeductionHardwareDownTime>
    {


        public DeductionHardwareDownTimeMapping()
        {
            // The primary key column is named LaneHDwnID rather than ID. Assigned() means
            // NHibernate never generates the key, so the caller must set ID before saving.
            Id(x => x.ID).Column("LaneHDwnID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.LaneID);
            Map(x => x.MTTFID);
            Map(x => x.TypeID);
            Map(x => x.LaneConfigID);
            Map(x => x.LaneConfigDtlID);
            Map(x => x.Description);
            Map(x => x.DownTime);
            Map(x => x.DownReason);
            Map(x => x.UpTime);
            // The column name is spelled "UPReason" here. Every other Map call uses the property
            // name as the column name.
            Map(x => x.UpReason).Column("UPReason");
            Map(x => x.MTTSID);
            Map(x => x.Status);
            Map(x => x.EntryProcessStatus);
            Map(x => x.IsCentralUpdate);
            Map(x => x.FaultNumber);
            Map(x => x.LIncidentID);
            Map(x => x.SpareConsumption);
            Map(x => x.AddedBy);
            // Only AddedDate is forced to the "datetime" type. ApprovedDate and ModifyDate use the
            // default type for their property.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Map(x => x.IsMaintenance);
            Map(x => x.AutoFaultNumber);
            // TotalDownTimeHours and TotalDowntimeMins are separate columns, so NHibernate does
            // not derive either one from DownTime and UpTime.
            Map(x => x.TotalDownTimeHours);
            Map(x => x.TotalDowntimeMins);
            Map(x => x.FaultDeduction);
            Map(x => x.Remarks);
            Table("LaneHardwareDownTime");
        }
    }
}
