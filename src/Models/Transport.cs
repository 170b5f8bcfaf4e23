/*
 * Carries no data; Shipment.transport holds an instance.
 */
namespace Miritro.Business.Models
{
    public class Transport
    {
        public Transport() {
        }

    }
}
