/*
 * Plain data shapes for editing a pass. EditPassInfo bundles a list of PassParameters rows with a
 * list of DocumentList rows so both travel as one object. GetEditDtl and GetSundryList are flat
 * rows of ids, descriptions and amounts. None of these classes has behaviour, and no NHibernate
 * class map is declared for them here.
 */
using System.Collections.Generic;

namespace RalleLor.TMS.CommonLibrary.POS
{
    public class EditPassInfo
    {
       /// <summary>
       /// Neither list has an initializer, so both are null until a caller assigns them and must be
       /// checked before iterating.
       /// </summary>
       public List<PassParameters> PassParametersDetail { get; set; }
       public List<DocumentList> DocumentDetail { get; set; }
    }

    public class DocumentList
    {
        /// <summary>
        /// AccountID is long here but int in GetEditDtl, so copying between the two needs an
        /// explicit narrowing cast.
        /// </summary>
        public virtual long AccountID { get; set; }
        public virtual int DocumentTypeID { get; set; }
        public virtual string DocumentType { get; set; }
        public virtual string DocumentNumber { get; set; }
        public virtual string FilePath { get; set; }
    }

    public class GetEditDtl
    {
        public virtual int AccountID { get; set; }
        public virtual int POSPPID { get; set; }
        public virtual int MTTPASID { get; set; }
        public virtual int PassTypeID { get; set; }
        public virtual string Description { get; set; }
        public virtual decimal FeeAmount { get; set; }
    }

    public class GetSundryList
    {
        /// <summary>
        /// Mirrors a subset of the SundryList entity's columns, plus a single Description field
        /// that SundryList does not have.
        /// </summary>
        public virtual int SundryID { get; set; }
        public virtual int PAGroupID { get; set; }
        public virtual int PMethodID { get; set; }
        public virtual string Descriptions { get; set; }
        public virtual string BankName { get; set; }
        public virtual string Description { get; set; }
        public virtual string DraftNo { get; set; }
        public virtual decimal Amount { get; set; }
        public virtual decimal BalanceAmt { get; set; }
    }
}
