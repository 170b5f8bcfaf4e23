/*
 * Converts one WIHIST record into an InspectionData that holds only a timestamp and a weight,
 * using the same six-digit time padding and yyyyMMdd date parsing as the DMDATA conversion.
 */
using System;

namespace Miritro.Business.Models
{
    public class Coyote_WIHISTData
    {
        public decimal EHCONO { get; set; }
        public decimal EHPRO { get; set; }
        public decimal EHDATE { get; set; }
        public decimal EHTIME { get; set; }
        public string SEHDATE { get; set; }
        public string SEHTIME { get; set; }
        public string EHSER { get; set; }
        public string EHOPER { get; set; }
        public string EHTERM { get; set; }
        public decimal EHSCWT { get; set; }
        public InspectionData ToInspectionData()
        {
            InspectionData data = new InspectionData();
            // Any failure reading SEHDATE or SEHTIME, including a null string, is caught and
            // leaves InspectionDate at DateTime.MinValue. The padding is written back into
            // SEHTIME, so a second call finds six digits and adds none.
            try
            {
                //Time Format Correction
                switch (SEHTIME.Length)
                {
                    case 5: SEHTIME = "0" + SEHTIME; break;
                    case 4: SEHTIME = "00" + SEHTIME; break;
                    case 3: SEHTIME = "000" + SEHTIME; break;
                    case 2: SEHTIME = "0000" + SEHTIME; break;
                    case 1: SEHTIME = "00000" + SEHTIME; break;
                    case 0: SEHTIME = "000000"; break;
                }
                DateTime iDate = new DateTime(int.Parse(SEHDATE.Substring(0, 4)), int.Parse(SEHDATE.Substring(4, 2)), int.Parse(SEHDATE.Substring(6, 2)), int.Parse(SEHTIME.Substring(0, 2)), int.Parse(SEHTIME.Substring(2, 2)), int.Parse(SEHTIME.Substring(4, 2)));
                data.InspectionDate = iDate;
            }
            catch
            {


            }
            // Set after the try, so the weight is filled even when the date fails. EHSCWT is
            // rounded with ties to even, and a value beyond the int range throws.
            data.Weight = Convert.ToInt32(EHSCWT);
            return data;
        }
    }
}
