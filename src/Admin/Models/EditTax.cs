/*
 * Pairs one tax header with its list of footer rows for editing.
 */
using System.Collections.Generic;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    public class EditTax
    {
        public TaxHeader TaxHeaderDetails { get; set; }

        public List<TaxF> TaxFooterDetails { get; set; }
    }
    
}
