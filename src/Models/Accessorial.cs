/*
 * Represents accessorial charge codes and provides two ways to sort them. An Accessorial inherits
 * code, description and ID from Code and adds a type and a charge. It can be built empty, from a
 * code alone, or from a data row. The two comparers order lists by code or by description.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Miritro.Business.Models
{
    public class Accessorial : Code
    {
        public Accessorial() { }

        public Accessorial(string theCode)
        {
            this.code = theCode;
        }

        /// <summary>
        /// Each column is cast directly, so a DBNull or a missing Code, Description, Type or
        /// AccessorialID column throws. Charge is not read here and stays 0.
        /// </summary>
        public Accessorial(DataRow dr)
        {
            this.code = (string)dr["Code"];
            this.description = (string)dr["Description"];
            this.AccessorialType = (string)dr["Type"];
            this.ID = (int)dr["AccessorialID"]; 
        }

        public string AccessorialType { get; set; }
        
        

        public double Charge { get; set; }
    }

    public class AccessorialCodeComparer : IComparer<Accessorial>
    {
        public int Compare(Accessorial p1, Accessorial p2)
        {
            // Uses culture-sensitive string comparison. A null code on p1 throws; a null code on
            // p2 makes p1 sort after it, because any string compares greater than null.
            return p1.code.CompareTo(p2.code);
        }
    }

    public class AccessorialDescriptionComparer : IComparer<Accessorial>
    {
        public int Compare(Accessorial p1, Accessorial p2)
        {
            // Same rules as the code comparer, applied to description.
            return p1.description.CompareTo(p2.description);
        }
    }
}
