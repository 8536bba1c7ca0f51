/*
 * Blacklisted vehicle records in two shapes: ShowBlacklistedVehicleList carries listing fields
 * including plaza and class names, and BlacklistedVehicleList adds added-by, approval and
 * modification fields for saving. BaseClass is not used, and AddedDate lives in the base shape.
 */
using System;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class BlacklistedVehicleList : ShowBlacklistedVehicleList
    {
        virtual public int AddedBy { set; get; }
        virtual public int IsApproved { set; get; }
        virtual public DateTime? ApprovedDate { set; get; }
        virtual public int ApprovedBy { set; get; }
        virtual public int ModifyBy { set; get; }
        virtual public System.DateTime? ModifyDate { set; get; }
        public BlacklistedVehicleList() { }
    }
    public class ShowBlacklistedVehicleList
    {
        virtual public int PlazaID { set; get; }
        virtual public int CPlazaID { set; get; }
        virtual public string PlazaName { set; get; }
        virtual public int ID { set; get; }
        virtual public int ClassID { set; get; }
        virtual public string ClassName { set; get; }
        virtual public int BlacKlistId { set; get; }
        virtual public string BlacklistName { set; get; }
        virtual public string VehicleDescription { set; get; }
        /// <summary>
        /// VehicleNumber and VehicleNo are separate properties, and nothing here keeps them in
        /// step.
        /// </summary>
        virtual public string VehicleNumber { set; get; }
        virtual public string VehicleNo { set; get; }
        /// <summary>
        /// TagID is a free string with no format imposed here.
        /// </summary>
        virtual public string TagID { set; get; }
        virtual public int Active { set; get; }
        virtual public DateTime? AddedDate { set; get; }
        virtual public int ProjectID { set; get; }
        public ShowBlacklistedVehicleList() { }
    }
}
