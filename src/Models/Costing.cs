/*
 * Holds cost and revenue figures for a rated shipment and derives ratios from them. The stored
 * amounts are set by the caller. The ratio properties are computed on every read, and each returns
 * 0 when its divisor is zero instead of throwing.
 */
using System;
using System.Collections.Generic;

namespace Miritro.Business.Models
{
    public class Costing
    {
        public decimal DirectCost { get; set; }
        public decimal OverheadCost { get; set; }
        public decimal TariffRevenue { get; set; }
        public decimal TargetRevenue { get; set; }
        public decimal FuelRevenue { get; set; }
        public decimal AccessorialRevenue { get; set; }

        [Obsolete("Replaced by TotalRevenue.")]
        public decimal NetRevenue { get; set; }

        public decimal NetIncome { get; set; }
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// Returns a fraction, not a percentage. For example, a DiscountAmount of 50 on a
        /// TariffRevenue of 200 gives 0.25.
        /// </summary>
        public decimal DiscountPercent
        {
            get
            {
                if (this.TariffRevenue == decimal.Zero) return 0;
                return this.DiscountAmount / this.TariffRevenue;
            }
        }
        public decimal FuelSurcharge { get; set; }
        public decimal Weight { get; set; }
        public decimal TargetOperatingRatio { get; set; }
        

        public decimal TotalRevenue { get; set; }

        public decimal OperatingRatio {
            get { 
                // Example: DirectCost 60 plus OverheadCost 30 over TariffRevenue 100 plus
                // FuelRevenue 20 gives 90 / 120 = 0.75.
                if ((this.TariffRevenue + this.FuelRevenue == decimal.Zero)) return 0;
                return ((this.DirectCost + this.OverheadCost) / (this.TariffRevenue + this.FuelRevenue)); }
        }

        /// <summary>
        /// Example: revenue of 100 + 20 = 120 over a Weight of 4000 gives 0.03, times 100 = 3,
        /// which is revenue per hundred weight units.
        /// </summary>
        public decimal RevPerWeight { get { if (this.Weight == decimal.Zero) return 0; return ((this.TariffRevenue + this.FuelRevenue) / this.Weight) * 100; } }
        public int CubicFt { get; set; }
        
        /// <summary>
        /// Example: revenue of 120 over 40 CubicFt gives 3.
        /// </summary>
        public decimal RevPerCube { get { if (this.CubicFt == 0) return 0; return (this.TariffRevenue + this.FuelRevenue) / CubicFt; } }

        public bool IsMnCharge { get; set; }

        public List<CostDetail> CostDetailCollection { get; set; }

    }
}
