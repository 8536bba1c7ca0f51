/*
 * Maps LaneSWBTransactions to the "laneswbtransaction" table with FluentNHibernate. Each property
 * is mapped under its own name as the column name by default, and LaneTransactionNumber is the
 * key. Adding a property to the entity without a Map call here leaves it unsaved and unloaded.
 */
using FluentNHibernate.Mapping;
using System;

namespace LaneToServerDataSynchronization.Model
{
    public class LaneSWBTransactionsMapping : ClassMap<LaneSWBTransactions>
    {
        public LaneSWBTransactionsMapping()
        {
            Table("laneswbtransaction");

                Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.OperationShiftNumber);
            // GeneratedBy.Assigned means NHibernate never creates the key. The value must be set
            // before saving, and it decides whether a save inserts a new row or matches an
            // existing one.
            Id(x => x.LaneTransactionNumber)
                .GeneratedBy.Assigned();
            Map(x => x.HTransactionNumber);
            Map(x => x.SWBTransactionNumber);
            Map(x => x.SWBHTransactionNumber);
            Map(x => x.SWBOperationShiftNumber);
            Map(x => x.LaneDateTime);
            Map(x => x.SWBLeneID);
            Map(x => x.DateTime);
            Map(x => x.TCUserID);
           Map(x => x.TCUserInfoID);
            Map(x => x.TCClassID);
            Map(x => x.TCSubClassID);

            Map(x => x.ReceiptNo);
            Map(x => x.LaneID);
            Map(x => x.WIMClass);
            Map(x => x.AVCClass);
            Map(x => x.FareID);
            
            Map(x => x.Amount);
            Map(x => x.LaneWt);
            Map(x => x.WIMAmount);
            Map(x => x.LaneWIMPaidStatus);
            Map(x => x.PlateNumber);
            Map(x => x.SWBClass);
            Map(x => x.SWBSubClass);
            Map(x => x.Penalty);
            Map(x => x.SWBPaidAmount);
            Map(x => x.SWBRefundAmount);
            Map(x => x.SSWIMWt);
            Map(x => x.SWBUserID);
            Map(x => x.SWBUserInfoID);
            
            Map(x => x.RunThrough);
            // The char property maps to a single-character column, so the lane table must hold
            // TXnMode in that form.
            Map(x => x.TXnMode);
            Map(x => x.IsAudited);
            Map(x => x.AuditorClassID);
            Map(x => x.AuditorSubClassID);
            Map(x => x.AuditorInfoID);
            Map(x => x.AuditorID);
            Map(x => x.AuditAmt);
            Map(x => x.AuditorRefAmt);
            Map(x => x.OnLinePaymentID);
            Map(x => x.CPlazaID);
            Map(x => x.IsCentralUpdate);
            
            Map(x => x.ShiftID);
            Map(x => x.LaneDirectionID);
            Map(x => x.AllowableWeight);

        }
    }
}
