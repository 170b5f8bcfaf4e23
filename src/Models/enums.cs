/*
 * Defines numeric codes with explicit values: an application list nested in the static Apps class,
 * numbered 0 to 25, and the account lookup kinds that BusinessCommonData passes to stored
 * procedures.
 */
namespace Miritro.Business.Models
{
    public static class Apps
    {
        public enum BRILAZOApp
        {
            BillOfLading = 0,
            ContactUs = 1,
            FuelSurcharge = 2,
            LabelMaker = 3,
            LocationOffices = 4,
            LocationServiceArea = 5,
            Login = 6,
            Tracking = 7,
            DensityCalculator = 8,
            Claims = 9,
            RateQuote = 10,
            QuickPickup = 11,
            ReportBOLHistory = 12,
            ReportAging = 13,
            ReportConsignee = 14,
            ReportShipper = 15,
            ReportBillTo = 16,
            ReportThirdParty = 17,
            ReportInvoice = 18,
            ReportClaimsHistory = 19,
            TransitTime = 20,
            TruckLoadRateQuote = 21,
            UserManagement = 22,
            Weather = 23,
            ServiceCenters = 24,
            BRILAZOComplete = 25
        }
    }

    /// <summary>
    /// Master reads one master account, Group reads a group's master accounts, and Children reads a
    /// master's sub accounts. Changing a value changes what the account-detail procedure receives.
    /// </summary>
    public enum CoyoteAccountType
    {
        Master = 1,
        Group = 2,
        Children = 3
    }
}
