/*
 * Holds a single default value as a string.
 */
namespace RalleLor.TMS.CommonLibrary.FaultMonitoring.Models
{
    public class FetchDefaultValue
    {
        public virtual string DefaultValue { get; set; }
    }
}
