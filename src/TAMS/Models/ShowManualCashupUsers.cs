/*
 * Display row for users in manual cashup. The same facts appear in two forms: Date as a string
 * with SDate as DateTime?, and ShiftFloatNo as a long with SshiftFloatNo as a string.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.TAMS.Models
{
    public class ShowManualCashupUsers
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual string TCUserID { get; set; }
        public virtual string UserId { get; set; }
        public virtual string Date { get; set; }
        public virtual string Shift { get; set; }
        public virtual int ShiftID { get; set; }
        public virtual long ShiftNo { get; set; }
        public virtual decimal Amount { get; set; }
        public virtual long ShiftFloatNo { get; set; }
        public virtual string SshiftFloatNo { get; set; }
        public virtual int UserInfoID { get; set; }
        public virtual string UserRole { get; set; }
        public virtual DateTime? SDate { get; set; }
    }
}
