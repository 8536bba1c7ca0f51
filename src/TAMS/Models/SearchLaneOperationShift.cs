/*
 * Search criteria for a lane operation shift, made up of a project, a plaza and a long shift
 * number.
 */
namespace RalleLor.TMS.CommonLibrary.TAMS.Models
{
    public class SearchLaneOperationShift
    {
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
        public virtual long OperationShiftNumber
        {
            get;
            set;
        }
    }
}
