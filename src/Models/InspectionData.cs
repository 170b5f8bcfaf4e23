/*
 * One inspection reading: dimensions, volumes, density, weight, lift count, error code and
 * timestamp.
 */
using System;

namespace Miritro.Business.Models
{
    public class InspectionData
    {
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Height { get; set; }
        public decimal Volume { get; set; }
        public decimal Density { get; set; }
        /// <summary>
        /// Weight and DimError are whole numbers, and the Coyote conversions round their decimal
        /// sources to fill them. Neither conversion sets LiftCount.
        /// </summary>
        public int Weight { get; set; }
        public int LiftCount { get; set; }
        public decimal RealVolume { get; set; }
        public int DimError { get; set; }
        public DateTime InspectionDate { get; set; }
    }
}
