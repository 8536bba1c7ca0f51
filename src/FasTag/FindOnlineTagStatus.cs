/*
 * Holds an online tag status result with the same fields as FastagTagDeails, except that the tag
 * identifier is an ordinary TagID property rather than a mapped key.
 */
namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class FindOnlineTagStatus
    {
        public virtual string TagID { get; set; }
        public virtual string REGNUMBER { get; set; }
        public virtual string TID { get; set; }
        public virtual string VEHICLECLASS { get; set; }
        public virtual string TAGSTATUS { get; set; }
        public virtual string EXCCODE { get; set; }
        public virtual string COMVEHICLE { get; set; }
    }
}
