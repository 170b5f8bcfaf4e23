/*
 * Converts one DMDATA record into an InspectionData through ToInspectionData. The dimension fields
 * are copied as they are, and the error code and weight are converted to integers. The inspection
 * timestamp comes from the SDMDAT and SDMTIM strings, not from the decimal DMDAT and DMTIM fields,
 * and SDMTIM is left-padded to six digits first. When those strings cannot be parsed, the date
 * stays unset.
 */
using System;

namespace Miritro.Business.Models
{
    public class Coyote_DMDATAData
    {
        public string DMFSC { get; set; }
        public decimal DMCO { get; set; }
        public decimal DMPRO { get; set; }
        public string DMPLC { get; set; }
        public string DMLOC { get; set; }
        public decimal DMDER { get; set; }
        public decimal DMLEN { get; set; }
        public decimal DMWID { get; set; }
        public decimal DMHGT { get; set; }
        public decimal DMVOL { get; set; }
        public decimal DMRVL { get; set; }
        public decimal DMDNS { get; set; }
        public decimal DMWGT { get; set; }
        public decimal DMDAT { get; set; }
        public decimal DMTIM { get; set; }
        public string SDMDAT { get; set; }
        public string SDMTIM { get; set; }
        public InspectionData ToInspectionData()
        {
            InspectionData data = new InspectionData();
            // Convert.ToInt32 on a decimal rounds to the nearest integer with ties to even, so 2.5
            // gives 2. This call is outside the try, so an out-of-range value throws instead of
            // being swallowed.
            data.DimError = Convert.ToInt32(DMDER);
            data.Length = DMLEN;
            data.Width = DMWID;
            data.Height = DMHGT;
            data.Volume = DMVOL;
            data.RealVolume = DMRVL;
            data.Density = DMDNS;
            data.Weight = Convert.ToInt32(DMWGT);
            try
            {

                //Time Format Correction
                switch (SDMTIM.Length) {
                    case 5: SDMTIM = "0" + SDMTIM; break;
                    case 4: SDMTIM = "00" + SDMTIM; break;
                    case 3: SDMTIM = "000" + SDMTIM; break;
                    case 2: SDMTIM = "0000" + SDMTIM; break;
                    case 1: SDMTIM = "00000" + SDMTIM; break;
                    case 0: SDMTIM = "000000"; break;
                }
                // SDMDAT is read by position as yyyyMMdd. A null or short string, non-digit text
                // or an impossible date throws, and the empty catch then leaves InspectionDate at
                // DateTime.MinValue.
                DateTime iDate = new DateTime(int.Parse(SDMDAT.Substring(0, 4)), int.Parse(SDMDAT.Substring(4, 2)), int.Parse(SDMDAT.Substring(6, 2)), int.Parse(SDMTIM.Substring(0, 2)), int.Parse(SDMTIM.Substring(2, 2)), int.Parse(SDMTIM.Substring(4, 2)));
                data.InspectionDate = iDate;
            }
            catch (Exception)
            {

                
            }
            return data;
        }
    }
}
