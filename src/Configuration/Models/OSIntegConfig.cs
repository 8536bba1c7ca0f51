/*
 * Holds one integration configuration row per OSIID and maps it onto table MOSIntegConfig. Apart
 * from ProjectID, StringTotalLength and the audit fields, every setting is kept as a string,
 * including a QR code string, a checksum and two sets of date-time parts, YY to MS and YY1 to MS1.
 * The mapping writes every property to a column of the same name, so renaming a property renames
 * its column.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Configuration.Models
{
    public class OSIntegConfig
    {
        public virtual int ProjectID { get; set; }
        public virtual int ID { get; set; }
        public virtual string SICode { get; set; }
        /// <summary>
        /// StringTotalLength is the only integer among the layout settings; the mapping stores it
        /// as given and does not compare it with QRCodeString.
        /// </summary>
        public virtual int StringTotalLength { get; set; }
        public virtual string QRCodeString { get; set; }
        public virtual string OSystemIntID { get; set; }
        public virtual string SourcePLaza { get; set; }
        public virtual string DestinationPlaza { get; set; }
        public virtual string Direction { get; set; }
        public virtual string Fare { get; set; }
        public virtual string Lane { get; set; }
        public virtual string Class { get; set; }
        public virtual string Jtype { get; set; }
        public virtual string RJIN { get; set; }
        public virtual string VehicleNo { get; set; }
        public virtual string TOJ { get; set; }
        /// <summary>
        /// YY, MMM, DD, HH, MM, SS and MS are separate string columns, not one date; nothing here
        /// parses or checks them as a date or time.
        /// </summary>
        public virtual string YY { get; set; }
        public virtual string MMM { get; set; }
        public virtual string DD { get; set; }
        public virtual string HH { get; set; }
        public virtual string MM { get; set; }
        public virtual string SS { get; set; }
        public virtual string MS { get; set; }
        /// <summary>
        /// The second set, suffixed 1, is stored the same way and independently of the first.
        /// </summary>
        public virtual string YY1 { get; set; }
        public virtual string MMM1{ get; set; }
        public virtual string DD1  { get; set; }
        public virtual string HH1 { get; set; }
        public virtual string MM1 { get; set; }
        public virtual string SS1 { get; set; }
        public virtual string MS1 { get; set; }
        public virtual string DefaultValue { get; set; }
        public virtual string CheckSum{ get; set; }
        /// <summary>
        /// Active and IsApproved are integers rather than booleans, so their columns hold numbers.
        /// </summary>
        public virtual int Active { get; set; }
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        public virtual int IsApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }
 
    }


    public class OSIntegConfigMapping : ClassMap<OSIntegConfig>
    {
        public OSIntegConfigMapping()
        {
            // The key column is OSIID rather than ID, and its value is assigned by the caller, so
            // it must be set before the row is saved.
            Id(x => x.ID).Column("OSIID").GeneratedBy.Assigned();
            Map(x => x.ProjectID);
            Map(x => x.SICode);
            Map(x => x.StringTotalLength);
            Map(x => x.QRCodeString);
            Map(x => x.OSystemIntID);
            Map(x => x.SourcePLaza);
            Map(x => x.DestinationPlaza);
            Map(x => x.Direction);
            Map(x => x.Fare);
            Map(x => x.Lane);
            Map(x => x.Class);
            Map(x => x.Jtype);
            Map(x => x.RJIN);
            Map(x => x.VehicleNo);
            Map(x => x.TOJ);
            Map(x => x.YY);
            Map(x => x.MMM);
            Map(x => x.DD);
            Map(x => x.HH);
            Map(x => x.MM);
            Map(x => x.SS);
            Map(x => x.MS);
            Map(x => x.YY1);
            Map(x => x.MMM1);
            Map(x => x.DD1);
            Map(x => x.HH1);
            Map(x => x.MM1);
            Map(x => x.SS1);
            Map(x => x.MS1);
            Map(x => x.DefaultValue);
            Map(x => x.CheckSum);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // Only AddedDate is given the explicit datetime type; ApprovedDate and ModifyDate take
            // the type NHibernate infers for a nullable DateTime.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MOSIntegConfig");
        }
    }
}
