/*
 * Holds a postal address with its country, state or province and coordinates. It can be built
 * empty or from a data row. Both constructors create fresh Country and StateProvince objects, so
 * code reading them needs no null check. Helper methods format the street lines and the city/state
 * line.
 */
using System;
using System.Data;

namespace Miritro.Business.Models
{
    public class Address
    {
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string County { get; set; }
        public Country Country { get; set; }
        public StateProvince StateProvince { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }

        /// <summary>
        /// Every string starts as String.Empty and both nested objects exist, so the formatting
        /// methods work on a new, unfilled address.
        /// </summary>
        public Address()
        {
            Country = new Country();
            StateProvince = new StateProvince();
            this.Name = String.Empty;
            this.Address1 = String.Empty;
            this.Address2 = String.Empty;
            this.Address3 = String.Empty;
            this.City = String.Empty;
            this.PostalCode = String.Empty;
            this.Latitude = 0;
            this.Longitude = 0;
            this.County = String.Empty;
        }

        /// <summary>
        /// Text columns go through getStringValue, so a DBNull becomes String.Empty. The CountryID
        /// and StateProvinceID columns are cast directly and throw on DBNull. County is never read
        /// from the row.
        /// </summary>
        public Address(DataRow dr)
        {
            Country = new Country();
            StateProvince = new StateProvince();
            this.Address1 = getStringValue(dr,"Address1");
            this.Address2 = getStringValue(dr, "Address2");
            this.Address3 = getStringValue(dr, "Address3");
            this.City = getStringValue(dr, "City");
            this.PostalCode = getStringValue(dr, "PostalCode");
            this.Country.ID = (int)dr["CountryID"];
            this.Country.Value = getStringValue(dr, "Country");
            this.StateProvince.ID = (int)dr["StateProvinceID"];
            // The state or province takes the country ID from the same row, so the two stay
            // consistent.
            this.StateProvince.CountryID = this.Country.ID;
            this.StateProvince.Value = getStringValue(dr, "StateProvince");
            this.StateProvince.StateProvinceCode = getStringValue(dr, "StateProvinceCode");
            // A DBNull coordinate leaves the default of 0.
            if (dr["Latitude"] != DBNull.Value) this.Latitude = (decimal)dr["Latitude"];
            if (dr["Longitude"] != DBNull.Value) this.Longitude = (decimal)dr["Longitude"];
            this.County = String.Empty;
        }

        /// <summary>
        /// Converts a DBNull column to String.Empty. Any other value is cast to string, which
        /// throws if it is not a string.
        /// </summary>
        private string getStringValue(DataRow dr, string field)
        {
            if (dr[field] == DBNull.Value) return String.Empty;
            else return (string)dr[field];
        }

        /// <summary>
        /// Returns an empty string when Address1 is null or whitespace, even if Address2 has text.
        /// For example, Address1 "12 Main St" and Address2 "Suite 4" give the two lines joined by
        /// Environment.NewLine. If Address2 is blank, only "12 Main St" is returned.
        /// </summary>
        public string GetCombinedAddress()
        {
            if (!String.IsNullOrEmpty((Address1 ?? "").Trim()))
            {
                if (!String.IsNullOrEmpty((Address2 ?? "").Trim()))
                {
                    return this.Address1 + Environment.NewLine + this.Address2;
                }
                else return this.Address1;
            }
            else return string.Empty;
        }

        public string GetCityStateString()
        {
            // Example: City "Austin", code "TX" and PostalCode "78701" give "Austin, TX 78701".
            // Empty parts leave their separators, so a blank address gives ", " followed by a
            // space.
            return this.City + ", " + this.StateProvince.StateProvinceCode + " " + this.PostalCode;
        }

        public string State
        {
            get { return this.StateProvince.StateProvinceCode; }
        }
    }
}
