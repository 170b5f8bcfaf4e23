/*
 * Pickup side of a routing: the shipper and its reference number, pickup accessorials, readiness,
 * terminal, coordinates and estimated pickup days.
 */
using System;
using System.Collections.Generic;

namespace Miritro.Business.Models
{
    public class Origin
    {
        public Customer Shipper { get; set; }
        public string ShipperReferenceNumber { get; set;}
        public List<Accessorial> AccessorialList {get;set;}
        public bool PickupReady { get; set; }
        public DateTime PickupReadyDate { get; set; }
        /// <summary>
        /// The ready and closed times are free-form strings, kept apart from the PickupReadyDate
        /// value.
        /// </summary>
        public string PickupReadyTime { get; set; }
        public string PickupClosedTime { get; set; }
        public Terminal PickupTerminal { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public int EstimatedPickupDays { get; set; }
    }
}
