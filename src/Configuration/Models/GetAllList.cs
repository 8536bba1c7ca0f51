/*
 * Plain data holders with no NHibernate mapping: GetAllList carries two lists, one of OtherDtl
 * entries and one of MopList entries, and both entry types carry an OSIID with a Description.
 */
using System.Collections.Generic;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class GetAllList
    {
        public virtual List<OtherDtl> OSD { get; set; }
        public virtual List<MopList> MopList { get; set; }
    }

    public class OtherDtl
    {
        public virtual int OSIID { get; set; }
        public virtual string Description { get; set; }
    }

    public class MopList
    {
        public virtual int OSIID { get; set; }
        public virtual int QISMOPID { get; set; }
        public virtual string OSIMOPID { get; set; }
        public virtual string Description { get; set; }
    }
}
