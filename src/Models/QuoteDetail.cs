/*
 * One rated line of a quote, with its class, rate, weight, charge and messages.
 */
namespace Miritro.Business.Models
{
    public class QuoteDetail
    {
        public string ActualClass { get; set; }
        public string RatedClass { get; set; }
        /// <summary>
        /// Quote.TotalCharge treats -1 here as a failed line.
        /// </summary>
        public double Charge { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public double Rate { get; set; }
        public int Weight { get; set; }
        public string ExtraMessages { get; set; }
        /// <summary>
        /// Add-on line whose charge Quote.TotalCharge adds to this one.
        /// </summary>
        public QuoteDetail AsDetail { get; set; }

    }
}
