/*
 * Display shape of a general parameter row: plaza and its name, module id and name, description,
 * default value and int flags. MGeneralParameters extends it with project, approval and audit
 * fields.
 */
using System;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class ShowMGeneralParameters
    {
        //PlazaID,CPlazaID,PlazaName,MID,ID,ModuleName,
        //Description,DefaultValue,Visible,Editable,Active,AddedDate	
        public virtual int PlazaID { get; set; }
        public virtual int CPlazaID { get; set; }
        public virtual string PlazaName { get; set; }
        /// <summary>
        /// MID pairs with ModuleName, and MGeneralParameters adds a separate ModuleID.
        /// </summary>
        public virtual int MID { get; set; }
        public virtual int ID { get; set; }
        public virtual string ModuleName { get; set; }
        public virtual string Description { get; set; }
        public virtual string DefaultValue { get; set; }
        public virtual int Visible { get; set; }
        public virtual int Editable { get; set; }
        public virtual int Active { get; set; }
        public virtual DateTime? AddedDate { get; set; }
    }
}
