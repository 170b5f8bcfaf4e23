/*
 * Web user account that adds a customer, site, group code and extended properties to WebUserBase.
 * Role checks compare role names exactly, and contact lookups ignore case and surrounding spaces.
 * Extended properties are string entries keyed by code: CreateUpdateExtendedProperty writes them,
 * and RetrieveExtendedPropertyValue reads them back as stored strings.
 */
using Miritro.Business.Utility;
using System;
using System.Collections.Generic;

namespace Miritro.Business.Models
{
    public class WebUser : WebUserBase
    {
        public Customer Customer { get; set; } = new Customer();

        /// <summary>
        /// Replaces the base Person with a new PersonBase and sets SetupDate to today's local date
        /// at midnight. It starts with an empty property list and no logon, enable or disable
        /// dates.
        /// </summary>
        public WebUser() {

            this.EnabledDate = null;
            this.DisabledDate = null;
            this.LastLogonDate = null;
            this.SetupDate = DateTime.Today;
            this.Person = new PersonBase();
            this.ExtendedProperties = new List<Code>();
        }
      
        public string Site {get;set;}
        public string Comment { get; set; }

      
        public string GroupCode { get; set; }

        public int OldUserID { get; set; }
        public List<Code> ExtendedProperties { get; set; }

        public string getContactMethodValue(string name)
        {
            foreach (ContactMethod cm in this.ContactMethods)
            {
                // Both names are lowercased and trimmed, so " Email " matches "email". The first
                // match wins, and null means no match.
                if (cm.Name.ToLower().Trim() == name.ToLower().Trim())
                    return cm.Value;
            }
            return null;
        }

        /// <summary>
        /// Matches by RoleName only, with ordinal equality; ID is ignored.
        /// </summary>
        public bool IsInRole(WebRole role)
        {
            foreach(WebRole r in Roles)
            {
                if (r.RoleName == role.RoleName)
                {
                    return true;
                }
            }

            return false;

        }

        public bool IsInRole(string role)
        {
            // A null Roles list counts as having no roles.
            if (Roles == null)
            {
                return false;
            }
            foreach (WebRole r in Roles)
            {
                if (r.RoleName == role)
                {
                    return true;
                }
            }

            return false;

        }


        /// <summary>
        /// Returns the description string of the first exact code match, or null when none matches.
        /// The value is returned as stored, not deserialized.
        /// </summary>
        public string RetrieveExtendedPropertyValue(string propertyName)
        {
            string value = null;

            foreach (Code c in ExtendedProperties)
            {
                if (c.code == propertyName)
                {
                    value = c.description;
                    break;
                }
            }
            return value;
        }

        public void CreateUpdateExtendedProperty(string propertyCode, object value)
        {
            string description = string.Empty;
            // A null value is stored as an empty string.
            if (value != null)
            {
                description = XMLHelper.SerializeObject(value);
                // Removes exactly this declaration text from the serialized output and leaves the
                // rest unchanged.
                description = description.Replace(@"<?xml version=""1.0"" encoding=""utf-8""?>", "");
            }

            if (ExtendedProperties == null) ExtendedProperties = new List<Code>();
            // Adds a new entry when the code is absent; otherwise it overwrites the description of
            // the first entry with that code.
            if (ExtendedProperties.Find(x => x.code == propertyCode) == null)
            {
                ExtendedProperties.Add(new Code(propertyCode, description));
            }
            else
            {
                ExtendedProperties.Find(x => x.code == propertyCode).description = description;
            }
        }


    }
}
