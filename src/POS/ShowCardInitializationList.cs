/*
 * A flat row for a card-initialization list. It holds display text for card type, manufacturer and
 * card number, plus numeric keys named as in CardStock (project, plaza, model and status IDs).
 */
namespace RalleLor.TMS.CommonLibrary.POS
{
    public class ShowCardInitializationList
    {
        public virtual string CardType
        {
            get;
            set;
        }
        public virtual string Manufacturer
        {
            get;
            set;
        }
        public virtual string CardNo
        {
            get;
            set;
        }
        /// <summary>
        /// TID is a string here, whereas CardStock maps its TID column to an int ID, so converting
        /// between the two needs parsing.
        /// </summary>
        public virtual string TID       
        {
            get;
            set;
        }
        public virtual int Active
        {
            get;
            set;
        }
        public virtual int ProjectID
        {
            get;
            set;
        }
        public virtual int PlazaID
        {
            get;
            set;
        }
        public virtual int MPOSCMoID
        {
            get;
            set;
        }
        public virtual int MTTTCSID
        {
            get;
            set;
        }
        public virtual int CardStatusID
        {
            get;
            set;
        }
    }
}
