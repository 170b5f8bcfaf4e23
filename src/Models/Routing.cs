/*
 * Links an origin and a destination with transit estimates in calendar and business days, miles, a
 * non-direct delivery flag and the service type.
 */
namespace Miritro.Business.Models
{
    public class Routing
    {
        public Origin Origin { get; set; }
        public Destination Destination { get; set; }
        public int EstimatedTransitDays { get; set; }
        public int EstimatedBusinessTransitDays { get; set; }
        public bool NonDirectDelivery { get; set; }
        public int TransitMiles { get; set; }
        public string ServiceType { get; set; }
    }
}
