/*
 * Describes one commodity line of a freight shipment as plain settable properties. These cover
 * class, description, dimensions, cubic and linear feet, weight, density, hazard and freeze flags,
 * pallet, unit and package counts, and NMFC codes. No property is computed or checked here.
 * Density and CubicFt are not derived from the dimensions or the weight, so whoever fills the
 * object must set them.
 */
using System;

namespace Miritro.Business.Models
{
    public class Commodity
    {
        public decimal ClassCode { get; set; }
        public string Description { get; set; }
        public int Length { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int CubicFt { get; set; }
        public int LinearFeet { get; set; }
        public int HawaiianRatedCubicFoot { get; set; }
        /// <summary>
        /// Decimal and decimal are the same type.
        /// </summary>
        public Decimal Weight { get; set; }
        public decimal Density { get; set; }
        public bool IsHazMat { get; set; }
        public bool IsFreezable { get; set; }
        public int PalletCount { get; set; }
        public int PalletPosition { get; set; }
        public string ContainerType { get; set; }
        public string UnitCode { get; set; }
        public string UnitDesc { get; set; }
        public int UnitQnty { get; set; }
        public string PkgDesc { get; set; }
        public string PkgCode { get; set; }
        public int PkgQnty { get; set; }
        public string NMFC { get; set; }
        public string NMFCSub { get; set; }
    }
}
