/*
 * Customer account built on CompanyBase. It adds account numbers, separate inbound and outbound
 * bill-to accounts, and a sales rep kept both as a display string and as a SalesPerson.
 */
namespace Miritro.Business.Models
{
    public class Customer : CompanyBase
    {
        public string CollectorCode { get; set; }
        public int AccountNumber { get; set; }

        public int OutboundBillToAccountNumber { get; set; }

        public int InboundBillToAccountNumber { get; set; }
        public string GroupCode { get; set; }
        public string SalesRep { get; set; }
        public SalesPerson AccountExecutive { get; set; }
        public bool IsMasterAccount { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Fills SalesRep as first name, space, last name. A null person yields an empty string,
        /// and a null name part just drops out while the space remains.
        /// </summary>
        public void ParseSalesRep(PersonBase salesRep)
        {
            if (salesRep == null) SalesRep = string.Empty;
            else SalesRep = salesRep.FirstName + " " + salesRep.LastName;
        }
    }
}
