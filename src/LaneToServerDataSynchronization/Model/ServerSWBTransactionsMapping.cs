/*
 * Maps ServerSWBTransactions to a table also named "laneswbtransaction", using the same column
 * list as the lane mapping plus TransactionSyncTime. Which database it reaches depends on the
 * session it is used with. LaneTransactionNumber is the assigned key, so rows copied from the lane
 * keep their lane number.
 */
using FluentNHibernate.Mapping;
using System;

namespace LaneToServerDataSynchronization.Model
{
    public class ServerSWBTransactionsMapping : ClassMap<ServerSWBTransactions>
    {
        public ServerSWBTransactionsMapping()
        {
            Table("laneswbtransaction");

            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.OperationShiftNumber);
            // The key is assigned, so saving a number that already exists on the server targets
            // that row and does not get a new key.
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

            // The only column not in the lane mapping, so the server table must have it but the
            // lane table need not.
            Map(x => x.TransactionSyncTime);

        }

    }
}
