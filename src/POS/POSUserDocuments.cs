/*
 * A user-document entity and its FluentNHibernate map onto table POSUserDocuments, keyed by column
 * POSUserDocumentID. DocumentList carries the same account, document type, number and file path
 * fields, plus a DocumentType name. There its AccountID is long, while here it is int.
 */
using System;
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.POS
{
    public class PosUserDocuments
    {
        public PosUserDocuments() { }

        public virtual int ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int AccountID { get; set; }
        public virtual int DocumentTypeID { get; set; }
        public virtual string DocumentNumber { get; set; }
        public virtual string FilePath { get; set; }
        /// <summary>
        /// CPlazaID is its own int column, separate from PlazaID.
        /// </summary>
        public virtual int CPlazaID { get; set; }
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
    }

    public class PosUserDocumentsMapping : ClassMap<PosUserDocuments>
    {
        public PosUserDocumentsMapping()
        {
            // Assigned key: the caller sets ID before Save.
            Id(x => x.ID).Column("POSUserDocumentID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.AccountID);
            Map(x => x.DocumentTypeID);
            Map(x => x.DocumentNumber);
            Map(x => x.FilePath);
            Map(x => x.CPlazaID);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // Only AddedDate uses the explicit "datetime" type.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("POSUserDocuments");
        }
    }
}
