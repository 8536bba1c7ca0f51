/*
 * Maps the TamsOperationType entity onto table MTAMSOperationType with FluentNHibernate; every
 * property except the key is stored in a column of its own name.
 */
using System.ComponentModel.DataAnnotations;
using FluentNHibernate.Mapping;
using NHibernate;

namespace RalleLor.TMS.CommonLibrary.TAMS.Models
{
    #region TamsOperationTypeMapping
    public class TamsOperationTypeMapping : ClassMap<TamsOperationType>
    {
        public TamsOperationTypeMapping()
        {
            // GeneratedBy.Assigned makes NHibernate keep the ID the caller sets, so it must be
            // filled in before saving, and it is stored in column TAMSOperationTypeID.
            this.Id(x => x.ID).Column("TAMSOperationTypeID").GeneratedBy.Assigned();
            this.Map(x => x.OperationTypeDescp);
            this.Map(x => x.OperationTypeShortDescp);
            this.Map(x => x.Active);
            this.Map(x => x.AddedBy);
            this.Map(x => x.AddedDate).CustomType("datetime");
            this.Map(x => x.IsApproved);
            this.Map(x => x.ApprovedDate);
            this.Map(x => x.ApprovedBy);
            this.Map(x => x.ModifyBy);
            this.Map(x => x.ModifyDate);
            this.Table("MTAMSOperationType");
        }
    }
    #endregion
}
