/*
 * Maps tag detail rows onto the FastagTagDeails table. Each row holds a registration number, TID,
 * vehicle class, tag status, exception code and commercial-vehicle value.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.FasTag
{
    public class FastagTagDeails
    {
        public virtual string ID { get; set; }
        public virtual string REGNUMBER { get; set; }
        public virtual string TID { get; set; }
        public virtual string VEHICLECLASS { get; set; }
        public virtual string TAGSTATUS { get; set; }
        public virtual string EXCCODE { get; set; }
        public virtual string COMVEHICLE { get; set; }
    }

    public class FastagTagDeailsMapping : ClassMap<FastagTagDeails>
    {
        public FastagTagDeailsMapping()
        {
            // The tag identifier is the key, stored in column TAGID and assigned by the caller, so
            // within one session each tag ID resolves to a single object.
            Id(x => x.ID).Column("TAGID").GeneratedBy.Assigned();

            Map(x => x.REGNUMBER);
            Map(x => x.TID);
            Map(x => x.VEHICLECLASS);
            Map(x => x.TAGSTATUS);
            Map(x => x.EXCCODE);
            Map(x => x.COMVEHICLE);

            Table("FastagTagDeails");
        }
    }
}
