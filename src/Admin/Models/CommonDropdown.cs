/*
 * Key/value pair for dropdown lists with an integer key.
 */
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class CommonDropdown
    {
        virtual public int index { set; get; }
        virtual public string value { set; get; }
        public CommonDropdown() { }
    }
}
