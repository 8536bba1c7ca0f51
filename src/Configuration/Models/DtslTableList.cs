/*
 * Defines two records that describe tables by name, value and TFD status: DtslTableList, a plain
 * holder of five properties, and Dtsl_CT, which Dtsl_CTMapping binds through Fluent NHibernate to
 * the DtslTablesList_CT table with every one of its properties mapped.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class DtslTableList
    {
           public virtual int PlazaID { get; set; }
        public virtual int TableValue { get; set; }
        public virtual string TablesName { get; set; }
        public virtual int LaneNo { get; set; }
        public virtual int TFDStatus { get; set; }
    }

    public class Dtsl_CT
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
        /// <summary>
        /// TableFieldsList and TablePrimaryKey are free strings; this class does not parse or check
        /// them.
        /// </summary>
        public virtual string TableFieldsList { get; set; }
        public virtual string TablePrimaryKey { get; set; }
        public virtual int CPlazaID { get; set; }
        /// <summary>
        /// Nullable, so a row with no synch time can hold null rather than DateTime.MinValue.
        /// </summary>
        public virtual DateTime? LastSynchDateTime { get; set; }
        public virtual int Active { get; set; }
        public virtual int IsPlazaID { get; set; }
    }

    public class Dtsl_CTMapping : ClassMap<Dtsl_CT>
    {
        public Dtsl_CTMapping()
        {
            // With no Column call, the key column takes the convention's name for CTDTSLID;
            // Assigned means the caller supplies the value before saving.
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
            Map(x => x.Active);
            // CustomType names the NHibernate type "datetime" explicitly instead of letting it be
            // inferred from DateTime?.
            Map(x => x.LastSynchDateTime).CustomType("datetime");
            Map(x => x.IsPlazaID);
            Table("DtslTablesList_CT");
        }
    }
}
