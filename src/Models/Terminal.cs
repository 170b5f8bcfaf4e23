/*
 * Terminal location built on CompanyBase, adding its code, toll-free phone, contact emails, map
 * and picture links, and staff. The DataRow constructor fills it from a location row and treats
 * each DBNull column as absent. The parameterless constructor sets nothing.
 */
using System;
using System.Collections.Generic;

namespace Miritro.Business.Models
{
    public class Terminal : CompanyBase
    {
        public string TerminalCode { get; set; }
        public PhoneBase TollFreePhone { get; set; }

        public string OperationsEmail { get; set; }
        public string CustomerServiceEmail { get; set; }
        public string MapURL { get; set; }
        public string MapLegendURL { get; set; }
        public string PictureURL { get; set; }
        public List<Employee> EmployeeCollection { get; set; }

        public Terminal()
        {
        }

        /// <summary>
        /// Every listed column must exist in the row, because the indexer throws for an unknown
        /// name. A DBNull value leaves the matching property unset, so Name, TerminalCode or
        /// address parts can stay null.
        /// </summary>
        public Terminal(System.Data.DataRow dr)
        {
            if (dr["LocationName"] != DBNull.Value) Name = (string)dr["LocationName"];
            if (dr["LocationCode"] != DBNull.Value) TerminalCode = (string)dr["LocationCode"];
            // Name, address and Phone come from the base type. address is replaced with a new
            // Address before its parts are filled.
            address = new Address();
            if (dr["Address1"] != DBNull.Value) address.Address1 = (string)dr["Address1"];
            if (dr["Address2"] != DBNull.Value) address.Address2 = (string)dr["Address2"]; 
            if (dr["Address3"] != DBNull.Value) address.Address3 = (string)dr["Address3"];
            if (dr["City"] != DBNull.Value) address.City = (string)dr["City"];
            if (dr["StateProvinceCode"] != DBNull.Value) address.StateProvince.StateProvinceCode = (string)dr["StateProvinceCode"];
            if (dr["PostalCode"] != DBNull.Value) address.PostalCode = (string)dr["PostalCode"];
            if (dr["Country"] != DBNull.Value) address.Country.Value = (string)dr["Country"];
            // Latitude and Longitude must be stored as decimal, because the unboxing cast fails
            // for other numeric types.
            if (dr["Latitude"] != DBNull.Value) address.Latitude = (decimal)dr["Latitude"];
            if (dr["Longitude"] != DBNull.Value) address.Longitude = (decimal)dr["Longitude"];
            Phone = new PhoneBase();
            if (dr["MainPhone"] != DBNull.Value) Phone.Number = (string)dr["MainPhone"];
            TollFreePhone = new PhoneBase(); 
            if (dr["TollFreePhone"] != DBNull.Value) TollFreePhone.Number = (string)dr["TollFreePhone"];
            // Set to empty first, so a DBNull column yields an empty string instead of null.
            OperationsEmail = string.Empty;
            if (dr["OperationsEmail"] != DBNull.Value) OperationsEmail = (string)dr["OperationsEmail"];
            // No column feeds these, so this constructor always leaves them as empty strings and
            // the staff list empty.
            PictureURL = string.Empty;
            CustomerServiceEmail = string.Empty;
            MapURL = string.Empty;
            MapLegendURL = string.Empty;
            EmployeeCollection = new List<Employee>();
        }
    }
}
