/*
 * Holds a named contact value as a name and value pair. Built from a data row, a DBNull column
 * becomes string.Empty.
 */
using System;
using System.Data;

namespace Miritro.Business.Models
{
    public class ContactMethod
    {
        public string Name { get; set; }

        public string Value { get; set; }

        public ContactMethod()
        { }

        public ContactMethod(string name, string value)
        {
            this.Name = name;
            this.Value = value;
        }

        /// <summary>
        /// Each column is cast to string only when it is not DBNull; a missing column still throws.
        /// </summary>
        public ContactMethod(DataRow dr)
        {
            if (dr["Name"] != DBNull.Value) this.Name = (string)dr["Name"];
            else this.Name = string.Empty;

            if (dr["Value"] != DBNull.Value) this.Value = (string)dr["Value"];
            else this.Value = string.Empty;
        }
    }
}
