/*
 * Maps ShowApplicationVersion onto the same modulesversiondtl table and AppVersionID key as
 * ApplicationVersionMapping, adding DeployedUser, VerifiedUser and ApplicationType, so loading it
 * expects those columns in that table.
 */
using FluentNHibernate.Mapping;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class ShowApplicationVersionMapping : ClassMap<ShowApplicationVersion>
    {
        public ShowApplicationVersionMapping()
        {
            Id(x => x.ID).Column("AppVersionID").GeneratedBy.Assigned();
            Map(x => x.VersionId);
            Map(x => x.ApplicationName);
            Map(x => x.CurrentVersion);
            Map(x => x.NewVersion);
            Map(x => x.NewVersionDate);
            Map(x => x.ReasonOfChange);
            Map(x => x.DeployedBy);
            Map(x => x.DeployedUser);
            Map(x => x.VerifiedBy);
            Map(x => x.VerifiedUser);
            Map(x => x.Remarks);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.ApplicationType);
            Table("modulesversiondtl");
        }
    }
}
