/*
 * Tracking status for a shipment: tracking number, status code, description and location, the
 * activity history, and the IsBOLAvailable, IsDRAvailable and InspectionAvailable flags.
 */
using System.Collections.Generic;

namespace Miritro.Business.Models
{
    public class Tracking
    {
        public string TrackingNumber { get; set; }
        public string StatusCode { get; set; }
        public string StatusDescription { get; set; }
        public string StatusLocation { get; set; }
        /// <summary>
        /// Null until assigned; no constructor creates it.
        /// </summary>
        public List<TrackingActivity> ActivityCollection { get; set; }

        public bool IsBOLAvailable { get; set; }
        public bool IsDRAvailable { get; set; }
        public bool InspectionAvailable { get; set; }


    }
}
