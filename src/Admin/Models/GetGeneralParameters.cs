/*
 * Plain data holder for a general parameter tied to a plaza and module, with its flags (Visible,
 * Editable, Active, isApproved) stored as int values rather than bool.
 */
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class GetGeneralParameters
    {
    public virtual int ID { get; set; }
    public virtual int PlazaID { get; set; }
    public virtual int ModuleID { get; set; }
    public virtual string Description { get; set; }
    public virtual string DefaultValue { get; set; }
    public virtual int Visible { get; set; }
    public virtual int Editable { get; set; }
    public virtual int Active { get; set; }
    public virtual int isApproved { get; set; }
}
}
