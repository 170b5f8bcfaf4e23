/*
 * Base web account: ID, person, credentials, roles, setup and logon dates, who enabled or disabled
 * it and when, and contact methods.
 */
using System;
using System.Collections.Generic;

namespace Miritro.Business.Models
{
    public class WebUserBase
    {
        public int ID { get; set; }
        /// <summary>
        /// Person, Roles and ContactMethods start as new empty objects, so they are not null unless
        /// a caller sets them to null.
        /// </summary>
        public PersonBase Person { get; set; } = new PersonBase();
        public string Username { get; set; }
        public string Password { get; set; }
        public List<WebRole> Roles { get; set; } = new List<WebRole>();
        public DateTime SetupDate { get; set; }
        /// <summary>
        /// These dates are nullable, so null stands for no recorded date.
        /// </summary>
        public DateTime? LastLogonDate { get; set; }
        public string DisabledBy { get; set; }
        public DateTime? DisabledDate { get; set; }
        public string EnabledBy { get; set; }
        public DateTime? EnabledDate { get; set; }
        public List<ContactMethod> ContactMethods { get; set; } = new List<ContactMethod>();
    }
}
