/*
 * Maps PlazaMappingCls onto the MPlazaMappingClass table for FluentNHibernate. Several properties
 * are renamed to differently named columns, and the audit-trail fields are mapped alongside the
 * class data.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class PlazaMappingClassMapping : ClassMap<PlazaMappingCls>
    {
        public PlazaMappingClassMapping()
        {
            // Assigned means NHibernate generates no key, so the caller must set ID, stored in
            // MPMCID, before saving.
            Id(x => x.ID).Column("MPMCID").GeneratedBy.Assigned();
            Map(x => x.MCID);
            Map(x => x.MappingClass).Column("MCDESC");
            Map(x => x.QCLASSID);
            Map(x => x.ClassName).Column("QCLASSDesc");
            Map(x => x.QCLASSSubID);
            Map(x => x.SubClassName).Column("QCLASSSubDesc");
            Map(x => x.NpciClass).Column("NPCIClass");
            Map(x => x.IsFastagMap);
            Map(x => x.IsEDIMap);
            Map(x => x.PcuFactor).Column("PCUFactor");
            Map(x => x.Active);
            //Columns for Audit Trail Table 
            Map(x => x.AddedBy);
            // Only AddedDate is forced to the datetime type; the other audit dates use the default
            // type mapping.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            //End of Columns for Audit Trail Table 
            Table("MPlazaMappingClass");            
        }
    }
}
