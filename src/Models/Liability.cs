/*
 * Declared value and excess amount for a shipment. The units label defaults to "Shipment" on
 * construction.
 */
namespace Miritro.Business.Models
{
    public class Liability
    {
        public decimal DeclaredValue { get; set; }
        public string DeclaredValueUnits { get;set;}
        public decimal ExcessAmount { get; set; }
        public Liability() {
            this.DeclaredValueUnits = "Shipment";
        }
    }
}
