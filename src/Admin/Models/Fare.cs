/*
 * Holds view and transfer shapes for fares. ShowAllClass and ShowFareDetail bundle lists of
 * classes, journey types, fare types and fare rows, and ShowFareApproval groups approval rows with
 * a map count and parameters. Only ShowFareTypes has an NHibernate mapping here, which reads fare
 * table types from MTollXperTTableType. Fare itself is empty, and the other classes are plain
 * property bags with no behavior of their own.
 */
using System;
using System.Collections.Generic;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class Fare
    {
        public Fare()
        {

        }
    }
    public class ShowAllClass
    {
        public ShowAllClass()
        {

        }
        /// <summary>
        /// The lists start as null, since the empty constructor assigns nothing; callers must set
        /// them before iterating.
        /// </summary>
        public List<ClassesSub> ClassesName { get; set; }
        public List<ShowJurneyType> JourneyType { get; set; }
        public List<ShowFareTypes> FareTypes { get; set; }
        public List<ClassesSub> BindData { get; set; }
    }
    public class ShowFareDetail
    {
        public ShowFareDetail()
        {

        }
        /// <summary>
        /// As in ShowAllClass, every list and Trip begin null, and ProjectTypeID and
        /// ShowFareVersion begin at zero.
        /// </summary>
        public List<ClassesSub> SubClassList { get; set; }
        public List<ShowJurneyType> JurneyType { get; set; }
        public List<ShowClassesSub> ClassesSub { get; set; }
        public List<ClassesSub> BindClass { get; set; }
        public List<ShowNewFareDetail> BindData { get; set; }
        public ShowTrip Trip { get; set; }
        public List<FareonPopup> PlazaHeader { get; set; }
        public int ProjectTypeID { get; set; }
        public virtual int ShowFareVersion { get; set; }

    }
    /// <summary>
    /// Carries separate int flags Active, ClassActive, MapActive, IsApproved and IsExempted; none
    /// of them are combined in this code.
    /// </summary>
    public class ClassesSub
    {
        public virtual int PlazaID { get; set; }
        public virtual int SubClassID { get; set; }
        public virtual int ClassID { get; set; }
        public virtual string Description { get; set; }
        public virtual int FMCID { get; set; }
        public virtual string Mapname { get; set; }
        public virtual int PaymentMeansID { get; set; }
        public virtual int Active { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual int IsExempted { get; set; }
        public virtual int ClassActive { get; set; }
        public virtual int MapActive { get; set; }
    }
    public class ShowClassesSub
    {
        public virtual int ClassID { get; set; }
        public virtual string Description { get; set; }
        public virtual int FMCID { get; set; }
        public virtual int Active { get; set; }
        public virtual string type { get; set; }
    }
   public class ShowTrip
    {
        public virtual int TotalTrips { get; set; }
        public virtual int TripsID { get; set; }
    }
    public class ShowJurneyType
    {
        public virtual  int MTTPID { get; set; }
        public virtual  int ProjectTypeID { get; set; }
        public virtual  int IsMOPIN { get; set; }
        public virtual  int PaymentMeansID { get; set; }
        public virtual  string Description { get; set; }
    }
    public class ShowFareTypes
    {
        public virtual  int Mtid { get; set; }
        public virtual  int FareID { get; set; }
        public virtual  string FareType { get; set; }
        public virtual  int IsMappingRequired { get; set; }
    }
    public class ShowFareTypesMapping : FluentNHibernate.Mapping.ClassMap<ShowFareTypes>
    {
        public ShowFareTypesMapping()
        {
            // MTTTID is the key, and FareID and FareType read the TypeID and Description columns
            // under other property names.
            this.Id(x => x.Mtid).Column("MTTTID");
            this.Map(x => x.FareID).Column("TypeID");
            this.Map(x => x.FareType).Column("Description");
            this.Map(x => x.IsMappingRequired);
            this.Table("MTollXperTTableType");
        }
    }
    public class ShowFareApproval
    {
        public ShowFareApproval()
        {

        }
        public List<FareApprovals> FareApproval { get; set; }
        public FareCounts FareCount { get; set; }
        public GetGeneralParameters Parameter { get; set; }
    }
    /// <summary>
    /// Plain non-virtual properties; Count, TotalFare and Plazacount are long, while the IDs are
    /// int.
    /// </summary>
    public class FareApprovals
    {
        public long Count { get; set; }
        public long TotalFare { get; set; }
        public int FareID { get; set; }
        public int PlazaID { get; set; }
        public string Description { get; set; }
        public decimal TaxRate { get; set; }
        public DateTime? DOA { get; set; }
        /// <summary>
        /// isFareApproved and DoaChecked are int flags, matching the int flag style of the mapped
        /// models rather than bool.
        /// </summary>
        public int isFareApproved { get; set; }
        public int ProjectID { get; set; }
        public long Plazacount { get; set; }
        public int DoaChecked { get; set; }
    }
    public  class FareCounts
    {
        /// <summary>
        /// The single count held alongside the approval list in ShowFareApproval.
        /// </summary>
        public long MapCount { get; set; }
    }
}
