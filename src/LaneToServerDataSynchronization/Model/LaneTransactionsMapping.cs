/*
 * Maps the LaneTransactions entity to the LaneTransactions table with FluentNHibernate, using
 * LaneTransactionNumber as an application-assigned key. Every other property is a plain column
 * named after it. A transaction points to its shift only through the OperationShiftNumber value,
 * not through an NHibernate association, so loading a transaction never loads a shift. Two
 * timestamps are given the datetime2 type.
 */
using FluentNHibernate.Mapping;

namespace LaneToServerDataSynchronization.Model
{
    public class LaneTransactionsMapping : ClassMap<LaneTransactions>
    {
        public LaneTransactionsMapping()
        {
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            // A plain column rather than a reference: NHibernate performs no join or cascade to
            // the shift maps and does not check that the number exists there.
            Map(x => x.OperationShiftNumber);
            // Assigned: NHibernate never generates this number, so it must be set before the
            // object is saved.
            Id(x => x.LaneTransactionNumber).GeneratedBy.Assigned();
            Map(x => x.HTransactionNumber);
            Map(x => x.AVCTransactionNumber);
            // datetime2 keeps SQL Server's seven fractional digits; the older datetime type would
            // store 12:00:00.1234567 as 12:00:00.123.
            Map(x => x.TDateTime).CustomType("datetime2");
            Map(x => x.LaneOPMID);
            Map(x => x.TCUserID);
            Map(x => x.TCUserInfoID);
            Map(x => x.LaneID);
            Map(x => x.CardID);
            Map(x => x.TIDNo);
            Map(x => x.TagSignatur);
            // Gets the same datetime2 type as TDateTime, so tag read and transaction times keep
            // equal precision; TransactionCompleteTime and AvcUpdateTime below are not given this
            // custom type.
            Map(x => x.TagReadTime).CustomType("datetime2");
            Map(x => x.TagClassID);
            Map(x => x.AccountID);
            Map(x => x.PosTripID);
            Map(x => x.TCClassID);
            Map(x => x.TCSubClassID);
            Map(x => x.ReceiptNumber);
            Map(x => x.PaymentMeansID);
            Map(x => x.VehicleNumber);
            Map(x => x.FAmount);
            Map(x => x.FareID);
            Map(x => x.PMethodID);
            Map(x => x.MTTIDFD);
            Map(x => x.DiscountTypeID);
            Map(x => x.DisAmount);
            Map(x => x.DestinationPlazaID);
            Map(x => x.CardReadType);
            Map(x => x.PaymentStatus);
            Map(x => x.AVCClassID);
            Map(x => x.IsACVOff);
            Map(x => x.AVCAxleCount);
            Map(x => x.IsSimulated);
            Map(x => x.ExemptionID);
            Map(x => x.ExemptDocNo);
            Map(x => x.ExemptionDesp);
            Map(x => x.IsViolation);
            Map(x => x.IsReceiptPrinted);
            Map(x => x.IsTCCancel);
            Map(x => x.IsTowVehicle);
            Map(x => x.IsOverloaded);
            Map(x => x.WIMPenaltyType);
            Map(x => x.WimConfigID);
            Map(x => x.WIMClassID);
            Map(x => x.WIMSubClassID);
            Map(x => x.WIMWeight);
            Map(x => x.WimAmount);
            Map(x => x.WIMPMethodID);
            Map(x => x.WIMPaidAmt);
            Map(x => x.IsSWB);
            Map(x => x.IsFastagPenalty);
            Map(x => x.FastagPenaltyAmt);
            Map(x => x.FastagPMethodID);
            Map(x => x.FastagpenaltyPaidAmt);
            Map(x => x.TotalPaidAmount);
            Map(x => x.DataProcessMode);
            Map(x => x.EntryPlazaID);
            Map(x => x.SPlazaMOP);
            Map(x => x.ExitPlazaID);
            Map(x => x.EntryPlazaCardID);
            Map(x => x.IsOnlinePayment);
            Map(x => x.OnLineReceiptNumber);
            Map(x => x.IsManualPayment);
            Map(x => x.IsHandheld);
            Map(x => x.TagStatus);
            // ATTRIBUTE_1 to ATTRIBUTE_15 are mapped in three groups of five spread through the
            // list; the order of Map calls has no effect on the columns.
            Map(x => x.ATTRIBUTE_1);
            Map(x => x.ATTRIBUTE_2);
            Map(x => x.ATTRIBUTE_3);
            Map(x => x.ATTRIBUTE_4);
            Map(x => x.ATTRIBUTE_5);
            Map(x => x.CPlazaID);
            Map(x => x.IsTfd);
            Map(x => x.RSSICount);
            Map(x => x.TagReadCount);
            Map(x => x.IsTransactionComplete);
            Map(x => x.TransactionCompleteTime);
            Map(x => x.AvcUpdateTime);
            Map(x => x.LaneDirectionID);
            Map(x => x.ShiftID);
            Map(x => x.AVCSubClassID);
            Map(x => x.SmartCardNo);
            Map(x => x.ATTRIBUTE_6);
            Map(x => x.ATTRIBUTE_7);
            Map(x => x.ATTRIBUTE_8);
            Map(x => x.ATTRIBUTE_9);
            Map(x => x.ATTRIBUTE_10);
            // VehicleLengh is also the column name as spelled, so renaming the property changes
            // the column NHibernate uses.
            Map(x => x.VehicleLengh);
            Map(x => x.MaxHeight);
            Map(x => x.InterAxleDistance);
            Map(x => x.HeightAboveAxle1);
            Map(x => x.PLActiveTime);
            Map(x => x.IssuerBank);
            Map(x => x.ATTRIBUTE_11);
            Map(x => x.ATTRIBUTE_12);
            Map(x => x.ATTRIBUTE_13);
            Map(x => x.ATTRIBUTE_14);
            Map(x => x.ATTRIBUTE_15);
            Table("LaneTransactions");
        }
    }
}
