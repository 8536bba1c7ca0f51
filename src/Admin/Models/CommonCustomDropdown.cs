/*
 * Key/value pair for dropdown lists where the key is a string.
 */
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class CommonCustomDropdown
    {
        virtual public string index { set; get; }
        virtual public string value { set; get; }
        public CommonCustomDropdown() { }
    }
}
