/*
 * Maps a request-file master record, holding project, plaza, description and exception code, onto
 * the FastagRequestMaster table through FluentNHibernate.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class FastagRequestMaster
    {
        public virtual string ID { get; set; }
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual string RequestDesc { get; set; }
        public virtual string excCode { get; set; }
    }

    public class FastagRequestMasterMapping : ClassMap<FastagRequestMaster>
    {
        public FastagRequestMasterMapping()
        {
            // The string ID lives in column FastagReqFileID and must be set by the caller before
            // saving, since NHibernate generates no value.
            Id(x => x.ID).Column("FastagReqFileID").GeneratedBy.Assigned();

            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.RequestDesc);
            Map(x => x.excCode);

            Table("FastagRequestMaster");
        }
    }
}
