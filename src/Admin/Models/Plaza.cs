/*
 * Models a toll plaza and maps it onto the MPlazas table. The model covers identity and codes,
 * lane counts, location, ownership and integration settings, a receipt logo image and a Fastag
 * configuration string. Audit fields come from BaseClass. Except for the PlazaID key and
 * ServerIPAddress, each property maps to a column with its exact name, so renaming a property
 * changes the column it reads. The key is assigned, so callers must set ID before saving a new
 * plaza.
 */
using FluentNHibernate.Mapping;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class Plaza : BaseClass
    {
        public virtual int ID { get; set; }
        public virtual int ProjectID { get; set; }
        /// <summary>
        /// A separate column from ID; the map gives it no link to the key.
        /// </summary>
        public virtual int CPlazaID { get; set; }
        public virtual string PlazaCode { get; set; }
        public virtual string Description { get; set; }
        public virtual string ShortDescription { get; set; }
        public virtual string PlazaName { get; set; }
        public virtual string FromDist { get; set; }
        public virtual string ToDist { get; set; }
        public virtual string PlazaAddress { get; set; }
        public virtual string ServerIpAddress { get; set; }
        public virtual string Address { get; set; }
        public virtual string Phone { get; set; }
        public virtual int TotalLanes { get; set; }
        public virtual int TotalUPLanes { get; set; }
        public virtual int TotalDownLanes { get; set; }
        public virtual int SWBUP { get; set; }
        public virtual int SWBDown { get; set; }
        public virtual decimal Latitude { get; set; }
        public virtual decimal Longitude { get; set; }
        public virtual string GeoCode { get; set; }
        public virtual string AgencyCode { get; set; }
        public virtual string AcquirerId { get; set; }
        public virtual string PlazaLoc { get; set; }
        /// <summary>
        /// Names such as IsVartual and PlazaChaniesNo are used as written, and the same spelling is
        /// used in the map, which makes it the column name.
        /// </summary>
        public virtual int IsVartual { get; set; }
        public virtual int IsSource { get; set; }
        public virtual string PlazaType { get; set; }
        public virtual string PlazaUnder { get; set; }
        public virtual string PlazaChaniesNo { get; set; }
        public virtual string PlazaOwner { get; set; }
        public virtual int OSIID { get; set; }
        public virtual int SIPCBPosition { get; set; }
        public virtual string OSIPlazaID { get; set; }
        public virtual int PlazaOrder { get; set; }
        public virtual decimal Distance { get; set; }
        public virtual int PlazaDirection { get; set; }
        public virtual string PlazaAPIPath { get; set; }
        /// <summary>
        /// Raw image bytes; see the length setting on its mapping.
        /// </summary>
        public virtual byte[] ReceiptLogo { get; set; }
        public virtual string FastagConfiguration { get; set; }
        public virtual int Active { get; set; }
    }
    public class PlazaMapping : ClassMap<Plaza>
    {
        public PlazaMapping()
        {
            // The key is stored as PlazaID, while ProjectID below is an ordinary column.
            Id(x => x.ID).Column("PlazaID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.CPlazaID);
            Map(x => x.PlazaCode);
            Map(x => x.Description);
            Map(x => x.ShortDescription);
            Map(x => x.PlazaName);
            Map(x => x.FromDist);
            Map(x => x.ToDist);
            Map(x => x.PlazaAddress);
            // An explicit column name is given because the column uses different letter casing
            // from the property ServerIpAddress.
            Map(x => x.ServerIpAddress).Column("ServerIPAddress");
            Map(x => x.Address);
            Map(x => x.Phone);
            Map(x => x.TotalLanes);
            Map(x => x.TotalUPLanes);
            Map(x => x.TotalDownLanes);
            Map(x => x.SWBUP);
            Map(x => x.SWBDown);
            Map(x => x.Latitude);
            Map(x => x.Longitude);
            Map(x => x.GeoCode);
            Map(x => x.AgencyCode);
            Map(x => x.AcquirerId);
            Map(x => x.PlazaLoc);
            Map(x => x.IsVartual);
            Map(x => x.IsSource);
            Map(x => x.PlazaType);
            Map(x => x.PlazaUnder);
            Map(x => x.PlazaChaniesNo);
            Map(x => x.PlazaOwner);
            Map(x => x.OSIID);
            Map(x => x.SIPCBPosition);
            Map(x => x.OSIPlazaID);
            Map(x => x.PlazaOrder);
            Map(x => x.Distance);
            Map(x => x.PlazaDirection);
            Map(x => x.PlazaAPIPath);
            // Length(int.MaxValue) raises the length NHibernate assumes for this byte array, so a
            // large logo image is not limited to the default binary length.
            Map(x => x.ReceiptLogo).Length(int.MaxValue);
            Map(x => x.FastagConfiguration);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // As in the other mappings, only AddedDate is forced to the "datetime" type; the
            // remaining audit dates use the default DateTime? mapping.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MPlazas");

        }
    }
}
