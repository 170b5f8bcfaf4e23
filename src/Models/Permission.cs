/*
 * Defines two sets of permission codes, one for application features and one for administrative
 * functions, each value a distinct power of two so several fit in one integer mask.
 */
namespace Miritro.Business.Models {
    public static class Permission {

        #region Enums

        /// <summary>
        /// Each value is one bit, from 1 to 65536; RateQuote with ViewBOL gives 4 | 32 = 36.
        /// </summary>
        public enum BRILAZOAppPermission {
            Claims = 1,
            QuickPickup = 2,
            RateQuote = 4,
            TruckloadRateQuote = 8,
            AgingReport = 16,
            ViewBOL = 32,
            ClaimsHistoryReport = 64,
            RateQuoteHistoryReport = 128,
            QuickPickupHistoryReport = 256,
            InvoiceReport = 512,
            ViewInspection = 1024,
            ConsigneeStatusReport = 2048,
            ShipperStatusReport = 4096,
            ThirdPartyStatusReport = 8192,
            ViewFuelPrices = 16384,
            ManualAccount = 32768,
            RateQuoteByAE = 65536
        }

        /// <summary>
        /// These bits are separate from the application set, so one number means different
        /// permissions here; 512 is unassigned.
        /// </summary>
        public enum BRILAZOAdminPermission {
            ViewSiteAnalytics = 1,
            LocationDataManagement = 2,
            DealsOfTheDayDataManagement = 4,
            FuelSurchargeManagement = 8,
            NewsDataManagement = 16,
            ProBlockAdmin = 32,
            UserManagement = 64,
            WeatherDataManagement = 128,
            CompanyJobsAdmin = 256,
            AddressBookUpload = 1024,
            WeightException = 2048,
            ContactUsDataManagement = 4096,
            ManageFuelPrices = 8192,
            AlaskaRatesAdmin = 16384
        }

        #endregion

    }
}
