/*
 * Billing details for a shipment: pay terms, purchase order, bill-to customer, an optional
 * discount and a COD.
 */
namespace Miritro.Business.Models
{
    public class Payment

    {
        public string PayTerms { get; set; }
        public string PONumber { get; set; }
        public Customer BillToCompany { get; set; }
        /// <summary>
        /// Nullable, so a missing discount can be told apart from zero.
        /// </summary>
        public double? Discount { get; set; }
        public COD CashOnDelivery { get; set; }

        public Payment()
        {}
    }
}
