/*
 * A flat card-list row holding a plaza, a card number, a numeric status beside its text form, and
 * an initialization date kept as a preformatted string.
 */
namespace RalleLor.TMS.CommonLibrary.POS
{
    public class GetCardList
    {
        public virtual int PlazaID
        {
            get;
            set;
        }
        public virtual string CardNo
        {
            get;
            set;
        }
        public virtual int CardNoStatus
        {
            get;
            set;
        }        
        public virtual string CardStatus
        {
            get;
            set;
        }
        public virtual string InitializeDate
        {
            get;
            set;
        }
    }
}
