/*
 * A second NHibernate entity over MPOSCardManufacturer, exposing the key, the type IDs,
 * POSCardType, Description and Active. Because CardManufacturer maps the same table, NHibernate
 * tracks the two entities separately, so a change made through one is not reflected in a loaded
 * instance of the other within a session.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.POS
{
    public class ShowCard
    {
        public virtual int ID
        {
            get;
            set;
        }
        public virtual int MTTPASID
        {
            get;
            set;
        }
        public virtual int CardTypeID
        {
            get;
            set;
        }
        public virtual string POSCardType
        {
            get;
            set;
        }
        public virtual string Description
        {
            get;
            set;
        }
        public virtual int Active
        {
            get;
            set;
        }
    }
    public class ShowCardMapping : ClassMap<ShowCard>
    {
        public ShowCardMapping()
        {
            // Calling Table before Id is fine, because FluentNHibernate collects every setting
            // before it builds the mapping.
            Table("MPOSCardManufacturer");
            Id(x => x.ID).Column("MPOSCMID").GeneratedBy.Assigned();
            Map(x => x.MTTPASID);
            Map(x => x.CardTypeID);                                 
            Map(x => x.POSCardType);
            Map(x => x.Description);
            Map(x => x.Active);
        }
    }
}
