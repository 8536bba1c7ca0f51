/*
 * Carries the details of one lane transaction: plaza, lane, shift, payment means and three vehicle
 * classes. It holds values only and has no behaviour of its own.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class FastagManualReprocess
    {

        /// <summary>
        /// Every member is a virtual auto-property, the shape NHibernate needs to proxy a class.
        /// Nothing here validates or links values.
        /// </summary>
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }

        /// <summary>
        /// LaneTransactionNumber and LaneTransactionN are independent properties, and setting one
        /// leaves the other untouched.
        /// </summary>
        public virtual long LaneTransactionNumber { get; set; }

        public virtual string LaneTransactionN { get; set; }

        public virtual long HTransactionNumber { get; set; }

        public virtual string FastagTransactionNumber { get; set; }


        public virtual string CardID { get; set; }


        public virtual string TIDNo { get; set; }


        /// <summary>
        /// The time is held twice, as text in TxnDateTime and as a nullable DateTime in TDateTime,
        /// and no parsing connects them.
        /// </summary>
        public virtual string TxnDateTime { get; set; }


        public virtual string VehicleNumber { get; set; }


        public virtual string Lane { get; set; }


        public virtual string ShiftsType { get; set; }


        /// <summary>
        /// Classes appear both as text (TCClass, TagClass, AVCClass) and as int IDs further down,
        /// and each pair must be filled separately.
        /// </summary>
        public virtual string TCClass { get; set; }


        public virtual string TagClass { get; set; }


        public virtual string AVCClass { get; set; }


        public virtual int LaneID { get; set; }


        public virtual DateTime? TDateTime { get; set; }


        public virtual int ShiftID { get; set; }


        public virtual int PaymentMeansID { get; set; }


        public virtual string PaymentMeans { get; set; }


        public virtual int TCSubClassID { get; set; }


        public virtual int AVCClassID { get; set; }


        public virtual int TagClassID { get; set; }

        public virtual string StartDate { get; set; }
        /// <summary>
        /// IsProcess and Status are plain ints, so an object built without setting them reads 0.
        /// </summary>
        public virtual int IsProcess { get; set; }
        public virtual int Status { get; set; }
    }
}
