/*
 * Rate quote with its dates, rate level, detail lines, comment and a computed total.
 */
using System;
using System.Collections.Generic;

namespace Miritro.Business.Models
{
    public class Quote
    {
        public int QuoteNumber { get; set; }
        public DateTime QuoteDueDate { get; set; }
        public DateTime QuoteDate { get; set; }
        public DateTime QuoteEffectiveDate { get; set; }
        public DateTime QuoteExpirationDate { get; set; }
        public decimal RateLevel { get; set; }
        public List<QuoteDetail> QuoteDetails { get; set; }
        public string Comment { get; set; }

        /// <summary>
        /// Returns -1 when any top-level line has a Charge of -1. Otherwise it sums each line's
        /// Charge plus its AsDetail charge, one level deep, and rounds to two places. For example,
        /// lines of 10.5 and 20.25 with an AsDetail of 4.1 give 34.85. An empty list gives 0.
        /// </summary>
        public decimal TotalCharge
        {
            get
            {
                double Charge = 0;
            
                int errored = 0;
                foreach(QuoteDetail c in this.QuoteDetails)
                {
                    if (c.Charge == -1) errored++;
                }

                if (errored > 0) return -1;
                

                foreach (QuoteDetail c in this.QuoteDetails)
                {
                    Charge = Charge + c.Charge;
                    if (c.AsDetail != null)
                    {
                        Charge = Charge + c.AsDetail.Charge;
                    }
                    

                }
                Charge = Math.Round(Charge, 2);
                return (decimal)Charge;

               
            }
        }
    }
}
