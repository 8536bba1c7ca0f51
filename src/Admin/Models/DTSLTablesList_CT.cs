/*
 * Defines a record of per-table settings for one project and plaza, and its FluentNHibernate map
 * onto the DTSLTablesList_CT table. Each property is stored in a column of the same name, because
 * no Column override is given. CTDTSLID is the key, so the caller supplies it and NHibernate never
 * generates it.
 */
using FluentNHibernate.Mapping;
using System;
using System.Linq.Expressions;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class DTSL_CTTableAllRecords
    {
        public virtual int ProjectID { get; set; }
        public virtual int PlazaID { get; set; }
        public virtual int CTDTSLID { get; set; }
        public virtual int TableValue { get; set; }
        public virtual string TablesName { get; set; }
        public virtual string Description { get; set; }
        public virtual string TableType { get; set; }
        public virtual int LaneTableValue { get; set; }
        public virtual int DefaultTFDStatus { get; set; }
        public virtual int PlazaTFDStatus { get; set; }
        public virtual int CTTFDStatus { get; set; }
        public virtual string TableFieldsList { get; set; }
        public virtual string TablePrimaryKey { get; set; }
        public virtual int CPlazaID { get; set; }
        /// <summary>
        /// Nullable, so a row whose sync time is empty loads as null instead of failing to hydrate
        /// a non-nullable DateTime.
        /// </summary>
        public virtual DateTime? LastSynchDateTime { get; set; }
        public virtual int Active { get; set; }

    }
    public class DTSL_CTTableAllRecordsMapping : ClassMap<DTSL_CTTableAllRecords>
    {
        public DTSL_CTTableAllRecordsMapping()
        {
            Table("DTSLTablesList_CT");
            // Assigned means NHibernate uses whatever CTDTSLID holds when saving, so it must be
            // set first; ProjectID and PlazaID are ordinary columns and take no part in row
            // identity.
            Id(x => x.CTDTSLID).GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.TableValue);
            Map(x => x.TablesName);
            Map(x => x.Description);
            Map(x => x.TableType);
            Map(x => x.LaneTableValue);
            Map(x => x.DefaultTFDStatus);
            Map(x => x.PlazaTFDStatus);
            Map(x => x.CTTFDStatus);
            Map(x => x.TableFieldsList);
            Map(x => x.TablePrimaryKey);
            Map(x => x.CPlazaID);
            Map(x => x.LastSynchDateTime);
            Map(x => x.Active);

        }
    }
}
