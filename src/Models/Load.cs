/*
 * Freight carried by a shipment: its pro number, commodity list, hazardous-material contact and
 * full-load flag.
 */
using System.Collections.Generic;

namespace Miritro.Business.Models
{
    public class Load : BusinessObjectBase
    {
        public string proNumber { get; set; }
        public List<Commodity> commodityList { get; set; }
        public CompanyBase hazMatContact { get; set; }
        public bool isFullLoad { get; set; }
    }
}
