/*
 * A plain data model for a country record, with name, short name, description and an integer
 * status.
 */
namespace RalleLor.TMS.Web.Areas.Admin.Models
{
    public class Country
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public string Description { get; set; }
        public int Status { get; set; }
    }
}
