/*
 * Carries one vault user's name parts and identifiers per project and plaza. UserID is a string
 * while UserInfoID is an integer.
 */
namespace RalleLor.TMS.CommonLibrary.TAMS.Models
{
    public class GetVaultUsers
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual string FirstName { get; set; }
        public virtual string MiddleName { get; set; }
        public virtual string LastName { get; set; }
        public virtual string UserID { get; set; }
        public virtual int UserInfoID { get; set; }
    }
}
