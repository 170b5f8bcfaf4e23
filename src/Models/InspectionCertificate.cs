/*
 * Inspection certificate for a shipment, holding the scale details and the InspectionData readings
 * that the Coyote record conversions can produce.
 */
using System;
using System.Collections.Generic;

namespace Miritro.Business.Models
{
    public class InspectionCertificate
    {
        public string BOLNumber { get; set; }
        public DateTime CertificateDate { get; set; }
        public Shipment Shipment { get; set; }
        public string CertificationNumber { get; set; }
        public string ScaleType { get; set; }
        public string ScaleModel { get; set; }
        public string ScaleNumber { get; set; }
        public string ScaleLocation { get; set; }
        public string ScaleSerialNumber { get; set; }
        public string OperatorNumber { get; set; }
        public DateTime WeighDate { get; set; }
        public List<InspectionData> InspectionDataCollection { get; set; }
        /// <summary>
        /// Starts with an empty Shipment and an empty reading list, so neither is null before Parse
        /// or loading.
        /// </summary>
        public InspectionCertificate()
        {
            this.Shipment = new Shipment();
            this.InspectionDataCollection = new List<InspectionData>();
        }

        /// <summary>
        /// Keeps the given shipment reference itself and stamps CertificateDate with the local
        /// current time. BOLNumber and the scale fields are left unchanged.
        /// </summary>
        public void Parse(Shipment shp)
        {
            this.Shipment = shp;
            this.CertificateDate = DateTime.Now;
        }
    }
}
