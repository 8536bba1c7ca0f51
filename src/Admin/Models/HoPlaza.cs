/*
 * Carries a plaza record as a serializable data contract with no NHibernate mapping and no
 * BaseClass, so its audit fields AddedBy and AddedDate are declared directly.
 */
namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class HoPlaza
    {
        [DataMember]
        public virtual int CPlazaID { get; set; }
        [DataMember]
        public virtual int DPlazaID {get;set;}
        [DataMember]
        public virtual int PageID {get;set;}
        [DataMember]
        public virtual int TableUniqueID { get; set; }
        /// <summary>
        /// JsonData holds its payload as a raw string; no parsing happens in this class.
        /// </summary>
        [DataMember]
        public virtual string JsonData { get; set; }
        [DataMember]
        public virtual int Status {get;set;}
        [DataMember]
        public virtual int AddedBy {get;set;}
        [DataMember]
        public virtual DateTime? AddedDate {get;set;}
        [DataMember]
        public virtual string PlazaType { get; set; }

    }
}
