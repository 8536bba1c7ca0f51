/*
 * Maps the Document entity to MUserDocumentList, renaming DocumentName and ShortName to the
 * Description and ShortDesc columns and keying on a caller-assigned DocumentID.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class Document : BaseClass
    {
        public virtual int ID { get; set; }
        public virtual string DocumentName { get; set; }
        public virtual string ShortName { get; set; }
        public virtual int Active { get; set; }
    }
    public class DocumentMapping : ClassMap<Document>
    {
        public DocumentMapping()
        {
            this.Id(x => x.ID).Column("DocumentID").GeneratedBy.Assigned();
            this.Map(x => x.DocumentName).Column("Description");
            this.Map(x => x.ShortName).Column("ShortDesc");
            this.Map(x => x.Active);
            // These audit properties are not declared on Document, so they come from BaseClass;
            // the mapping writes them alongside the document's own fields.
            this.Map(x => x.AddedBy);
            this.Map(x => x.AddedDate);
            this.Map(x => x.IsApproved);
            this.Map(x => x.ApprovedDate);
            this.Map(x => x.ApprovedBy);
            this.Map(x => x.ModifyBy);
            this.Map(x => x.ModifyDate);
            this.Table("MUserDocumentList");
        }
    }
}
