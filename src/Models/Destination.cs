/*
 * Delivery side of a routing: the receiving customer, delivery accessorials, dates, coordinates
 * and the terminal that handles delivery.
 */
using System;
using System.Collections.Generic;

namespace Miritro.Business.Models
{
    public class Destination
    {
        public Customer Receiver { get; set; }
        public string ReceiverReferenceNumber { get; set; }
        public List<Accessorial> AccessorialList { get; set; }
        /// <summary>
        /// None of the DateTime fields are nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime RequestedDeliveryDate { get; set; }
        public DateTime EstimatedDeliveryDate { get; set; }
        public bool ContactBeforeDelivery { get; set; }
        public bool RequiresSignature { get; set; }
        /// <summary>
        /// Coordinates are strings here, while the Terminal row constructor reads address
        /// coordinates as decimals.
        /// </summary>
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string RegionCode { get; set; }
        public Terminal DeliveryTerminal { get; set; }
        public DateTime AppointmentDate { get; set; }
    }
}
