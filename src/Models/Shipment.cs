/*
 * Shipment record tying a pro number and BOL number to its load, routing, transport, payment,
 * cost, quote, tracking and liability parts.
 */
using System;

namespace Miritro.Business.Models
{
	public class Shipment : BusinessObjectBase
	{
		public string proNumber { get; set; }
		public string BOLNumber { get; set; }
		public DateTime proDate { get; set; }

		public Load load { get; set; }

		public Routing routing { get; set; }

		public Transport transport { get; set; }

		public Payment payment { get; set; }

		public Costing cost { get; set; }

		public Quote quote { get; set; }

		public Tracking tracking { get; set; }

		public Liability liability { get; set; }

		public string instructions { get; set; }
		public string initiatedByCode { get; set; }
        /// <summary>
        /// Only proDate is initialized. Every section object stays null until assigned, including
        /// in the Shipment that InspectionCertificate creates.
        /// </summary>
        public Shipment()
        {
            proDate = DateTime.MinValue;
        }
	}
}
