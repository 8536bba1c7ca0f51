/*
 * One row of a class-wise traffic report: a traffic type, a timestamp and a collector user ID,
 * then one decimal figure per vehicle class from CAR through ComTractor. The class holds values
 * only, and each property name is the field name any binder or serializer sees, so renaming one
 * changes that name.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.Reporting
{
    public class ClasswiseTraffic
    {
        public virtual string TrafficType
        {
            get;
            set;
        }
        public virtual DateTime DateTime
        {
            get;
            set;
        }
        public virtual string TcUserId
        {
            get;
            set;
        }
        /// <summary>
        /// The class figures are decimal, not int, so fractional or aggregated values are held
        /// without rounding.
        /// </summary>
        public virtual decimal CAR
        {
            get;
            set;
        }
        public virtual decimal LCV
        {
            get;
            set;
        }
        public virtual decimal Bus
        {
            get;
            set;
        }
        public virtual decimal Truck
        {
            get;
            set;
        }
        public virtual decimal BUS3Ax
        {
            get;
            set;
        }
        public virtual decimal MAV3Ax
        {
            get;
            set;
        }
        public virtual decimal MAV4Ax
        {
            get;
            set;
        }
        public virtual decimal MAV4AxAr
        {
            get;
            set;
        }
        public virtual decimal MAV5Ax
        {
            get;
            set;
        }
        public virtual decimal MAV5AxAr
        {
            get;
            set;
        }
        public virtual decimal MAV6Ax
        {
            get;
            set;
        }
        public virtual decimal OSV
        {
            get;
            set;
        }
        public virtual decimal Auto
        {
            get;
            set;
        }
        public virtual decimal TRACTOR
        {
            get;
            set;
        }
        public virtual decimal ComTractor
        {
            get;
            set;
        }

    }
}
