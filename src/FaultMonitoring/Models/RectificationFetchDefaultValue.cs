/*
 * Wraps a single string value, DefaultValue.
 */
namespace RalleLor.TMS.CommonLibrary.FaultMonitoring.Models
{
    public class RectificationFetchDefaultValue
    {
        public virtual string DefaultValue { get; set; }
    }
}
