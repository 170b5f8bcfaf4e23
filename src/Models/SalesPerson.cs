using System;

namespace Miritro.Business.Models
{
    /// <summary>
    /// Sales person extending PersonBase with a code, terminal, dates and a user name.
    /// Customer.ParseSalesRep builds its display name.
    /// </summary>
    public class SalesPerson : PersonBase
    {
        public string SalesPersonCode { get; set; }
        public string TerminalCode { get; set; }
        public DateTime HireDate { get; set; }
        public DateTime TerminatonDate { get; set; }
        public string UserName { get; set; }
    }
}
