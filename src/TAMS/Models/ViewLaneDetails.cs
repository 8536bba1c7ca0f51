/*
 * One row of a lane-operation view: lane, date, operation number, shift, operation and mode, start
 * and end times, two float amounts and login and logout values. Date, Start and End are nullable,
 * so missing times stay null instead of defaulting.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.TAMS.Models
{
    public class ViewLaneDetails
    {
        public virtual string Lane
        {
            get;
            set;
        }

        public virtual Nullable<System.DateTime> Date
        {
            get;
            set;
        }

        public virtual long OperationNo
        {
            get;
            set;
        }

        public virtual string Shift
        {
            get;
            set;
        }

        public virtual string Operation
        {
            get;
            set;
        }

        public virtual string Mode
        {
            get;
            set;
        }

        public virtual Nullable<System.DateTime> Start
        {
            get;
            set;
        }

        public virtual Nullable<System.DateTime> End
        {
            get;
            set;
        }

        public virtual long ShiftFloat
        {
            get;
            set;
        }

        public virtual long OfflineFloat
        {
            get;
            set;
        }

        /// <summary>
        /// LoggedIn and LoggedOut are nullable TimeSpan, not DateTime, so they hold a time span
        /// without any date part.
        /// </summary>
        public virtual TimeSpan? LoggedIn
        {
            get;
            set;
        }

        public virtual TimeSpan? LoggedOut
        {
            get;
            set;
        }
    }
}
