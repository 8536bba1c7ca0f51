/*
 * Fluent NHibernate class maps bind MGeneralParameters and ShowMGeneralParameters to database
 * columns, both keyed on a caller-assigned GeneralParameterID. The outer map targets the
 * MGeneralParameters table and includes the approval and modification audit columns. The nested
 * map adds the MID, PlazaName and ModuleName display columns and never calls Table, so its table
 * name comes from Fluent NHibernate's default convention.
 */
using FluentNHibernate;
using FluentNHibernate.Mapping;


namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    /// <summary>
    /// Maps general parameters to MGeneralParameters. GeneralParameterID is the NHibernate
    /// identity.
    /// </summary>
    public class MGeneralParametersMapping : ClassMap<MGeneralParameters>
    {
        public MGeneralParametersMapping()
        {
            // Assigned means the caller sets GeneralParameterID before saving; NHibernate never
            // generates it.
            Id(x => x.ID).Column("GeneralParameterID").GeneratedBy.Assigned();
            // Only AddedDate is forced to the NHibernate "datetime" type; ApprovedDate and
            // ModifyDate get no custom type and keep whatever their property types map to.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.CPlazaID);
            Map(x => x.ModuleID);
            Map(x => x.Description);
            Map(x => x.DefaultValue);
            Map(x => x.Visible);
            Map(x => x.Editable);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MGeneralParameters");
        }

        /// <summary>
        /// Its Id is also Assigned, so NHibernate never generates keys for this map either.
        /// </summary>
        public class ShowMGeneralParametersMapping : ClassMap<ShowMGeneralParameters>
        {
            public ShowMGeneralParametersMapping()
            {
                Id(x => x.ID).Column("GeneralParameterID").GeneratedBy.Assigned();
                Map(x => x.AddedDate).CustomType("datetime");
                Map(x => x.MID);
                Map(x => x.PlazaID);
                Map(x => x.CPlazaID);
                Map(x => x.PlazaName);
                Map(x => x.Description);
                Map(x => x.DefaultValue);
                Map(x => x.Visible);
                Map(x => x.Editable);
                Map(x => x.Active);
                Map(x => x.ModuleName);
            }

        }
    }
}
