/*
 * Maps lane receipt body labels. LaneReceiptBodyMapping persists LaneReceiptBody rows to table
 * MLaneReceiptBody, including audit and approval fields. ShowReceiptBodyMapping reads
 * ShowReceiptBody, which adds PlazaName and leaves those fields out. Both use AddedDate as an
 * assigned key and map ID to column ReceiptBodyLabelID.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class ShowReceiptBody
    {
        public virtual int CPlazaID { get; set; }
        public virtual string PlazaName { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int ID { get; set; }
        public virtual string ReceiptBodyType { get; set; }
        public virtual string ReceiptBodyTypeDesc { get; set; }
        public virtual string ReceiptBodyLabel { get; set; }
        public virtual string ReceiptUOM { get; set; }
        public virtual int SequenceNo { get; set; }
        public virtual int Active { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ProjectID { get; set; }
    }


    public class LaneReceiptBodyMapping : ClassMap<LaneReceiptBody>
    {
        public LaneReceiptBodyMapping()
        {
            // Because AddedDate is the assigned identifier, it must hold a value before saving,
            // and within a session rows are told apart only by that timestamp.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            // The second argument names the column, with the same effect as the Column call in
            // ShowReceiptBodyMapping.
            Map(x => x.ID, "ReceiptBodyLabelID");
            Map(x => x.ProjectID);
            Map(x => x.CPlazaID);
            Map(x => x.PlazaID);
            Map(x => x.ReceiptBodyType);
            Map(x => x.ReceiptBodyTypeDesc);
            Map(x => x.ReceiptBodyLabel);
            Map(x => x.ReceiptUOM);
            Map(x => x.SequenceNo);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MLaneReceiptBody");
        }
    }

    public class ShowReceiptBodyMapping : ClassMap<ShowReceiptBody>
    {
        public ShowReceiptBodyMapping()
        {
            // Uses the same AddedDate key as the entity mapping, so both read shapes agree on row
            // identity.
            Id(x => x.AddedDate).CustomType("datetime").GeneratedBy.Assigned();
            Map(x => x.ID).Column("ReceiptBodyLabelID");
            Map(x => x.PlazaID);
            Map(x => x.CPlazaID);
            // PlazaName exists only on this read shape; the entity mapping writes no such column.
            Map(x => x.PlazaName);
            Map(x => x.ReceiptBodyType);
            Map(x => x.ReceiptBodyTypeDesc);
            Map(x => x.ReceiptBodyLabel);
            Map(x => x.ReceiptUOM);
            Map(x => x.SequenceNo);
            Map(x => x.Active);
            Map(x => x.ProjectID);
        }
    }
}
