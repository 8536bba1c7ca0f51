/*
 * Maps ApplicationVersion to modulesversiondtl, keyed by the caller-assigned AppVersionID, the
 * same table and key ShowApplicationVersionMapping reads.
 */
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class ApplicationVersionMapping : ClassMap<ApplicationVersion>
    {
        public ApplicationVersionMapping()
        {
            Id(x => x.ID).Column("AppVersionID").GeneratedBy.Assigned();
            // VersionId is an ordinary column, separate from the ID key.
            Map(x => x.VersionId);
            Map(x => x.ApplicationName);
            Map(x => x.CurrentVersion);
            Map(x => x.NewVersion);
            Map(x => x.NewVersionDate);
            Map(x => x.ReasonOfChange);
            Map(x => x.DeployedBy);
            Map(x => x.VerifiedBy);
            Map(x => x.Remarks);
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("modulesversiondtl");
        }
    }
}
