/*
 * Holds cash-on-delivery details as plain properties: the company, the amount, a prepaid flag and
 * a check-acceptable flag.
 */
namespace Miritro.Business.Models
{
    public class COD
    {
        public CompanyBase CODCompany { get; set; }
        public decimal CODAmount { get; set; }
        public bool CODIsPrepaid { get; set; }
        public bool CODCheckAcceptable { get; set; }
    }
}
