/*
 * Plain data shapes with no table mapping in this file, holding plaza and fare rows for listing
 * screens; ShowAllFareonPopup gathers FareonPopup rows into one list.
 */
using System.Collections.Generic;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    /// <summary>
    /// To show source and destination plaza
    /// </summary>
    public class SourcePlaza
    {
        public virtual int PlazaID { get; set; }
        public virtual string Description { get; set; }
        /// <summary>
        /// Both counts are 64-bit longs, unlike the int IDs beside them.
        /// </summary>
        public virtual long PlazaCount { get; set; }
        public virtual long FareCreatedPlazaCount { get; set; }
    }
    public class DestinationPlaza
    {
        public virtual int PlazaID { get; set; }
        public virtual string Description { get; set; }
        /// <summary>
        /// DestinationPlazaId sits beside PlazaID, so one row carries a plaza together with a
        /// destination.
        /// </summary>
        public virtual int DestinationPlazaId { get; set; }
    }
    /// <summary>
    /// To show all fares available for a particular plaza
    /// </summary>
    public class ShowAllNewFare
    {
        public virtual int ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual string FareName { get; set; }
        public virtual string Description { get; set; }
        public virtual decimal TaxRate { get; set; }
        public virtual int IsFareApproved { get; set; }
        public virtual string FareVersion { get; set; }
        public virtual string UpdateDescription { get; set; }
        public virtual int Active { get; set; }
    }
    public class ShowAllFareonPopup
    {
        /// <summary>
        /// Unlike the other properties this one is not virtual, and it stays null until assigned,
        /// so callers must set it before adding rows.
        /// </summary>
        public List<FareonPopup> fareonPopup { get; set; }
    }
    public class FareonPopup
    {
        public virtual int ProjectID { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int DPlazaID { get; set; }
        public virtual int FareID { get; set; }
        /// <summary>
        /// These are name strings, not the SourcePlaza and DestinationPlaza classes declared above.
        /// </summary>
        public virtual string SourcePlaza { get; set; }
        public virtual string DestinationPlaza { get; set; }
        public virtual string Description { get; set; }
        public virtual decimal TaxRate { get; set; }
        public virtual int Active { get; set; }
        /// <summary>
        /// IsSource is an int flag, like Active.
        /// </summary>
        public virtual int IsSource { get; set; }
    }
}
