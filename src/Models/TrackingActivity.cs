/*
 * One tracking event: its time, code, comment and location as an Address.
 */
using System;

namespace Miritro.Business.Models
{
    public class TrackingActivity
    {
        public DateTime ActivityTime { get; set; }

        public string ActivityCode { get; set; }

        public string Comment { get; set; }

        public Address Location { get; set; }

    }
}
