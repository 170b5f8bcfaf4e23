/*
 * State or province with its numeric ID, country ID, code and name text.
 */
using System.Data;

namespace Miritro.Business.Models
{
    public class StateProvince
    {
        public int ID { get; set; }
        public int CountryID { get; set; }
        public string StateProvinceCode { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// The defaults avoid nulls: zero IDs and empty strings.
        /// </summary>
        public StateProvince()
        {
            this.ID = 0;
            this.CountryID = 0;
            this.StateProvinceCode = string.Empty;
            this.Value = string.Empty;
        }
        /// <summary>
        /// Uses direct casts, so a DBNull, or a column type other than int or string, throws.
        /// StateProvinceID feeds ID, and the StateProvince column feeds Value.
        /// </summary>
        public StateProvince(DataRow dr)
        {
            this.CountryID = (int)dr["CountryID"];
            this.ID = (int)dr["StateProvinceID"];
            this.StateProvinceCode = (string)dr["StateProvinceCode"];
            this.Value = (string)dr["StateProvince"];
        }
    }
}
