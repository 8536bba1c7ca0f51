/*
 * Read shape of a version record: the ApplicationVersion fields plus DeployedUser and VerifiedUser
 * names next to the deploy and verify IDs, and an ApplicationType. It omits AddedBy and the modify
 * fields.
 */
using System;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class ShowApplicationVersion
    {
        virtual public int ID { set; get; }
        virtual public int VersionId { set; get; }
        virtual public string ApplicationName { set; get; }
        virtual public string CurrentVersion { set; get; }
        virtual public string NewVersion { set; get; }
        virtual public DateTime? NewVersionDate { set; get; }
        virtual public string ReasonOfChange { set; get; }
        virtual public int DeployedBy { set; get; }
        virtual public string DeployedUser { set; get; }
        virtual public int VerifiedBy { set; get; }
        virtual public string VerifiedUser { set; get; }
        virtual public string Remarks { set; get; }
        virtual public DateTime? AddedDate { set; get; }
        /// <summary>
        /// Stored as an int.
        /// </summary>
        virtual public int ApplicationType { set; get; }
        public ShowApplicationVersion() { }
    }
}
