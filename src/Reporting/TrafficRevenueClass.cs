/*
 * One row of a traffic-and-revenue report, keyed by a date string and a mode of payment, with a
 * Traffic and a Revenue column for each vehicle group from Car to LocalPersonal. FilterMonths and
 * Generatedatetime are text carried with the row, so their format is set by whoever fills it.
 */
namespace RalleLor.TMS.CommonLibrary.Reporting
{
    public class TrafficRevenueClass
    {
        public virtual string Date
        {
            get;
            set;
        }
        public virtual string MOP
        {
            get;
            set;
        }
        /// <summary>
        /// Each group has a matching Traffic and Revenue pair, so adding a group means adding both
        /// properties.
        /// </summary>
        public virtual long CarTraffic
        {
            get;
            set;
        }
        /// <summary>
        /// Revenue values are long, so only whole amounts fit, and fractional currency must be
        /// rounded before it is stored here.
        /// </summary>
        public virtual long CarRevenue
        {
            get;
            set;
        }
        public virtual long MinibusTraffic
        {
            get;
            set;
        }
        public virtual long MinibusRevenue
        {
            get;
            set;
        }
        public virtual long BusesTraffic
        {
            get;
            set;
        }
        public virtual long BusesRevenue
        {
            get;
            set;
        }
        public virtual long TruckTraffic
        {
            get;
            set;
        }
        public virtual long TruckRevenue
        {
            get;
            set;
        }
        public virtual long MAVTraffic
        {
            get;
            set;
        }
        public virtual long MAVRevenue
        {
            get;
            set;
        }
        public virtual long OversizedTraffic
        {
            get;
            set;
        }
        public virtual long OversizedRevenue
        {
            get;
            set;
        }
        public virtual long AgricultureTraffic
        {
            get;
            set;
        }
        public virtual long AgricultureRevenue
        {
            get;
            set;
        }
        public virtual long WheelerTraffic
        {
            get;
            set;
        }
        public virtual long WheelerRevenue
        {
            get;
            set;
        }
        public virtual long LocalPersonalTraffic
        {
            get;
            set;
        }
        public virtual long LocalPersonalRevenue
        {
            get;
            set;
        }
        public virtual string FilterMonths
        {
            get;
            set;
        }
        public virtual string Generatedatetime
        {
            get;
            set;
        }
    }
}
