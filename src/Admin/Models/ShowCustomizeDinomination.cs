/*
 * Carries one currency denomination row for display, with its type, face value, order, active
 * flag, and a count with a decimal amount.
 */
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class ShowCustomizeDinomination
    {
        public virtual int CountryID { get; set; }
        public virtual int ID { get; set; }
        public virtual string Description { get; set; }
        public virtual string ShortDesc { get; set; }
        public virtual string Currency { get; set; }
        public virtual int CurrencyTypeID { get; set; }
        public virtual string CurrencyType { get; set; }
        /// <summary>
        /// CurrencyValue is an int while Amount is decimal; nothing here derives one from the
        /// other.
        /// </summary>
        public virtual int CurrencyValue { get; set; }
        public virtual int OrderNo { get; set; }
        public virtual int Active { get; set; }
        public virtual int Count { get; set; }
        public virtual decimal Amount { get; set; }
        public virtual string ShortName { get; set; }
    }
}
