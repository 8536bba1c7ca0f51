/*
 * Defines the tagdigit record, which pairs an incorrect and a correct tag id and class for a
 * vehicle, and maps it onto mtagdigitflip keyed by TGFIID. It does not derive from BaseClass and
 * declares its own audit properties: the dates are nullable and the other fields are ints.
 */
using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class tagdigit
    {
               
        public virtual int ProjectID { get; set; }        
        public virtual int PlazaID { get; set; }     
        public virtual int ID { get; set; }
        public virtual DateTime? Date { get; set; }
        public virtual string IncorrectTagId { get; set; }
        public virtual string CorrectTagId { get; set; } 
        public virtual int IncorrectClassID { get; set; }
        public virtual int CorrectClassID { get; set; }
        public virtual string VehicleNo { get; set; }
        public virtual int Active { get; set; }        
        public virtual int AddedBy { get; set; }
        public virtual DateTime? AddedDate { get; set; }
        /// <summary>
        /// The lowercase isApproved name is also the column name, since no Column call renames it.
        /// </summary>
        public virtual int isApproved { get; set; }
        public virtual DateTime? ApprovedDate { get; set; }
        public virtual int ApprovedBy { get; set; }
        public virtual int ModifyBy { get; set; }
        public virtual DateTime? ModifyDate { get; set; }

        public tagdigit()
        {

        }
    }

    public class tagdigitMapping : ClassMap<tagdigit>
    {
        public tagdigitMapping()
        {

            // ProjectID and PlazaID are plain int columns, not references to other entities.
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            // TGFIID is assigned by the caller; NHibernate generates no key.
            Id(x => x.ID).Column("TGFIID").GeneratedBy.Assigned();         
            Map(x => x.Date);
            Map(x => x.IncorrectTagId);
            Map(x => x.CorrectTagId);
            Map(x => x.IncorrectClassID);
            Map(x => x.CorrectClassID);
            Map(x => x.VehicleNo);
            Map(x => x.Active);            
            Map(x => x.AddedBy);
            // AddedDate has no datetime custom type here, unlike the BaseClass-based mappings, so
            // it uses the default DateTime mapping.
            Map(x => x.AddedDate);
            Map(x => x.isApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("mtagdigitflip");            
        }
    }
}
