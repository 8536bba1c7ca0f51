/*
 * Maps the CashProcessHeader class, declared in ShowCashProcessHeader.cs, to table
 * TAMSCashProcessH. AddedDate serves as the caller-assigned identifier. AvailableAmt and BATypeID
 * on that class have no Map call, so this mapping neither reads nor writes them.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.TAMS.Models
{
    public class CashProcessHeaderMapping : ClassMap<CashProcessHeader>
    {
        public CashProcessHeaderMapping()
        {
            Table("TAMSCashProcessH");
            // Assigned generation means AddedDate must be set before saving, and it doubles as the
            // row's identity.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();

            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.BTransNo);
            // BTransDate and ModifyDate are forced to the "datetime" custom type like the
            // identifier, while the other columns use default type mapping.
            Map(x => x.BTransDate).CustomType("datetime");
            Map(x => x.TAMSSourceID);
            Map(x => x.IsManual);
            Map(x => x.BankID);
            Map(x => x.AccountNo);
            Map(x => x.ShiftID);
            Map(x => x.VaultUserID);
            Map(x => x.VaultUserInfoID);
            Map(x => x.VaultAssignedBy);
            Map(x => x.IsCancel);
            Map(x => x.IsShiftTokenAssigned);
            Map(x => x.TotalAmount);
            Map(x => x.NextTAMSSourceID);
            Map(x => x.NextWithdrawAmt);
            Map(x => x.CPlazaID);
            Map(x => x.AddedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate).CustomType("datetime");
        }
    }
}
