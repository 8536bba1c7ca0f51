/*
 * Record of one application version change: current and new version strings, the new version date,
 * reason, remarks, and the IDs of the deploying and verifying users. It has its own added and
 * modified fields, does not extend BaseClass and carries no approval fields.
 */
using System;
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class ApplicationVersion
    {
        virtual public int ID { set; get; }
        virtual public int VersionId { set; get; }
        virtual public string ApplicationName { set; get; }
        virtual public string CurrentVersion { set; get; }
        virtual public string NewVersion { set; get; }
        virtual public DateTime? NewVersionDate { set; get; }
        virtual public string ReasonOfChange { set; get; }
        virtual public int DeployedBy { set; get; }
        virtual public int VerifiedBy { set; get; }
        virtual public string Remarks { set; get; }
        virtual public int AddedBy { set; get; }
        virtual public DateTime? AddedDate { set; get; }
        virtual public int ModifyBy { set; get; }
        virtual public DateTime? ModifyDate { set; get; }
        public ApplicationVersion() { }
    }
}
