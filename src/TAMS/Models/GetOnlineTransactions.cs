/*
 * Carries project, plaza, payment method, timestamp and amount for one record. TDateTime is
 * non-nullable and defaults to DateTime.MinValue.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.TAMS.Models
{
    public class GetOnlineTransactions
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int PMethodID { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual DateTime TDateTime { get; set; } 
        public virtual decimal FAmount { get; set; }
    }
}
