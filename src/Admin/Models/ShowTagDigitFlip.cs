/*
 * Holds tag digit flip data for display: the incorrect and correct tag ids, their class names and
 * class ids, the vehicle number, the date and an active flag.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class ShowTagDigitFlip
    {
        /// <summary>
        /// Date is nullable, so a row without a date reads as null.
        /// </summary>
        public virtual DateTime? Date { get; set; }
        public virtual string IncorrectTagId { get; set; }
        public virtual string CorrectTagId { get; set; }
        public virtual string ClassTagFlip { get; set; }
        public virtual string ClassActualTag { get; set; }
        public virtual string VehicleNo { get; set; }
        public virtual int Active { get; set; }
        public virtual int ID { get; set; }
        public virtual int IncorrectClassID { get; set; }
        public virtual int CorrectClassID { get; set; }



        public ShowTagDigitFlip()
        {

        }
    }   
}
