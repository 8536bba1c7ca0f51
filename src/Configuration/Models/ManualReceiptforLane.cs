/*
 * Describes manual receipt books for lanes. ManualReceiptforLane is the stored row, mapped onto
 * table mlanemanualreceipt with its receipt range, LastReceiptNo and audit fields.
 * ShowManualReceiptforLane is a flatter shape with a ClassName and shorter names such as
 * BookNumber, ReceiptFrom and ReceiptTo. The mapping writes every property of the entity but uses
 * its nullable AddedDate as the identifier.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class ManualReceiptforLane
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int ManualBookID { get; set; }
        public virtual int ClassId { get; set; }
        public virtual int ManualBookNumber { get; set; }
        public virtual string BookDescription { get; set; }
        public virtual int ReceiptNoFrom { get; set; }
        public virtual int ReceiptNoTo { get; set; }
        public virtual int Active { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
        public virtual int LastReceiptNo { get; set; }

    }


    public class ManualReceiptforLaneMapping : ClassMap<ManualReceiptforLane>
    {
        public ManualReceiptforLaneMapping()
        {

            // AddedDate is the assigned key, stored as datetime, so it must hold a value before
            // saving, and within a session rows are told apart only by this timestamp.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.ManualBookID);
            Map(x => x.ClassId);
            Map(x => x.ManualBookNumber);
            Map(x => x.BookDescription);
            Map(x => x.ReceiptNoFrom);
            Map(x => x.ReceiptNoTo);
            Map(x => x.Active);
            Map(x => x.CPlazaID);
            Map(x => x.AddedBy);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            // LastReceiptNo is stored like any other column; the mapping does not tie it to
            // ReceiptNoFrom or ReceiptNoTo.
            Map(x => x.LastReceiptNo);
            Table("mlanemanualreceipt");
        }

    }

    /// <summary>
    /// Its properties are virtual like the entities' so NHibernate can build proxies of it; ID here
    /// takes the place of ManualBookID.
    /// </summary>
    public class ShowManualReceiptforLane
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int ID { get; set; }
        public virtual int ClassId { get; set; }
        public virtual String ClassName { get; set; }
        public virtual int BookNumber { get; set; }
        public virtual int ReceiptFrom { get; set; }
        public virtual int ReceiptTo { get; set; }
        public virtual String Description { get; set; }
        public virtual int Active { get; set; }
        public virtual int LastReceiptNo { get; set; }
    }
}
