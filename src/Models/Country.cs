/*
 * Holds a country's ID, name, origin and destination flags, and two- and three-letter codes. It
 * can be built empty or from a data row. In the row form only CountryID and Country are required;
 * the other four columns are read if they can be.
 */
using System;
using System.Data;

namespace Miritro.Business.Models
{
    public class Country
    {
        public int ID { get; set; }
        public string Value { get; set; }
        public bool Origin { get; set; }
        public bool Destination { get; set; }
        public string CountryCode2 { get; set; }
        public string CountryCode3 { get; set; }


        public Country()
        {
            this.ID = 0;
            this.Value = String.Empty;
        }

        /// <summary>
        /// CountryID and Country are cast directly and throw on DBNull or a missing column.
        /// </summary>
        public Country(DataRow dr)
        {
            this.ID= (int)dr["CountryID"];
            this.Value = (string)dr["Country"];

            // Each optional read has its own try block. A missing column, or a DBNull that fails
            // the cast, is swallowed and leaves that property at its default (false or null)
            // without affecting the others.
            try
            {
                if (dr["Origin"] != null) this.Origin = (bool)dr["Origin"];
            }
            catch
            { 
            
            }

            try
            {
                if (dr["Destination"] != null) this.Destination = (bool)dr["Destination"];
            }
            catch
            {

            }

            try
            {
                if (dr["CountryCode2"] != null) this.CountryCode2 = (string)dr["CountryCode2"];
            }
            catch
            {
            
            }

            try
            {
                if (dr["CountryCode3"] != null) this.CountryCode3 = (string)dr["CountryCode3"];
            }
            catch
            {

            }
        }
    }
}
