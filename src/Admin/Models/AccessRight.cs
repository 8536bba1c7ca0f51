/*
 * Access-check outcomes as integers: zero is OK, others deny or flag expiry.
 */
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public enum AccessRight
    {
        OK=0,
        NoAccessRight=1,
        PasswordExpired= 2
    }
}
