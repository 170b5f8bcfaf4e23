/*
 * Lists the roles each web site offers, and holds the site names, role names and extended-property
 * keys as string constants. SiteRoles matches the site string exactly against WebSites and builds
 * a new list of WebRole objects named from the matching role class, each with ID 0.
 * WebUser.IsInRole compares against the names it produces, so a user's role names must equal these
 * strings exactly.
 */
using System.Collections.Generic;

namespace Miritro.Business.Models
{
    public class SiteSettings
    {
        /// <summary>
        /// A null or unknown site, or the same name in different letter case, matches no case and
        /// returns an empty list. Each call returns a new list, so callers can change it without
        /// affecting other callers.
        /// </summary>
        public static List<WebRole> SiteRoles(string site)
        {
            List<WebRole> roles = new List<WebRole>();
            switch (site)
            {
                case WebSites.BRILAZO:
                    // AllowPasswordChange exists in BRILAZORoles but is not offered here.
                    roles.Add(new WebRole(BRILAZORoles.Shipper));
                    roles.Add(new WebRole(BRILAZORoles.BillTo));
                    roles.Add(new WebRole(BRILAZORoles.Consignee));
                    roles.Add(new WebRole(BRILAZORoles.ClaimsApproval));
                    roles.Add(new WebRole(BRILAZORoles.ManualAccounts));
                    roles.Add(new WebRole(BRILAZORoles.Rating));
                    roles.Add(new WebRole(BRILAZORoles.AllowAnyZipRating));
                    roles.Add(new WebRole(BRILAZORoles.Reporting));
                    roles.Add(new WebRole(BRILAZORoles.ViewBOL));
                    roles.Add(new WebRole(BRILAZORoles.ViewInvoice));
                    roles.Add(new WebRole(BRILAZORoles.SystemAccount));
                    break;
                // Caliber offers only its two BOL roles and none of the BRILAZO set.
                case WebSites.Caliber:
                    roles.Add(new WebRole(CaliberRoles.EditBOL));
                    roles.Add(new WebRole(CaliberRoles.ViewBOLImages));
                    break;
                // Bullet uses the BRILAZO role names, which are identical to those in BulletRoles.
                case WebSites.Bullet:
                    roles.Add(new WebRole(BRILAZORoles.Shipper));
                    roles.Add(new WebRole(BRILAZORoles.BillTo));
                    roles.Add(new WebRole(BRILAZORoles.Consignee));
                    roles.Add(new WebRole(BRILAZORoles.ClaimsApproval));
                    roles.Add(new WebRole(BRILAZORoles.ManualAccounts));
                    roles.Add(new WebRole(BRILAZORoles.Rating));
                    roles.Add(new WebRole(BRILAZORoles.AllowAnyZipRating));
                    roles.Add(new WebRole(BRILAZORoles.Reporting));
                    roles.Add(new WebRole(BRILAZORoles.ViewBOL));
                    roles.Add(new WebRole(BRILAZORoles.ViewInvoice));
                    roles.Add(new WebRole(BRILAZORoles.SystemAccount));
                    break;
                // The logistics site offers a single role.
                case WebSites.BRILAZOLogistics:
                    roles.Add(new WebRole(BRILAZOLogisticsRoles.ViewFuelPrices));

                    break;
            }
            return roles;
        }

        #region Sites
        /// <summary>
        /// Site names accepted by SiteRoles. Each value equals its member name and is compared
        /// exactly, case included.
        /// </summary>
        public class WebSites
        {
            public const string BRILAZO = "BRILAZO";
            public const string Caliber = "Caliber";
            public const string Bullet = "Bullet";
            public const string BRILAZOLogistics = "BRILAZOLogistics";
        }
        
        #endregion
        #region Roles
        /// <summary>
        /// Role names for the BRILAZO site. WebUser.IsInRole compares them with ordinal,
        /// case-sensitive equality, so a user's roles must carry exactly these strings.
        /// </summary>
        public class BRILAZORoles
        {
            public const string AllowAnyZipRating = "AllowAnyZipRating";
            public const string BillTo = "BillTo";
            public const string ClaimsApproval = "ClaimsApproval";
            public const string Consignee = "Consignee";

            public const string ViewBOL = "ViewBOL";
            public const string ViewInvoice = "ViewInvoice";
            public const string Rating = "Rating";
            public const string Reporting = "Reporting";
            public const string Shipper = "Shipper";
            public const string SystemAccount = "SystemAccount";
            public const string AllowPasswordChange = "AllowPasswordChange";
            public const string ManualAccounts = "ManualAccounts";

        }

        /// <summary>
        /// The values match BRILAZORoles one for one, so the two sets must be changed together.
        /// </summary>
        public class BulletRoles
        {
            public const string AllowAnyZipRating = "AllowAnyZipRating";
            public const string BillTo = "BillTo";
            public const string ClaimsApproval = "ClaimsApproval";
            public const string Consignee = "Consignee";

            public const string ViewBOL = "ViewBOL";
            public const string ViewInvoice = "ViewInvoice";
            public const string Rating = "Rating";
            public const string Reporting = "Reporting";
            public const string Shipper = "Shipper";
            public const string SystemAccount = "SystemAccount";
            public const string AllowPasswordChange = "AllowPasswordChange";
            public const string ManualAccounts = "ManualAccounts";

        }

        /// <summary>
        /// These are the known keys used in the BRILAZO site
        /// </summary>
        public class BRILAZOProperties
        {
            /// <summary>
            /// Matched exactly against Code.code by WebUser.RetrieveExtendedPropertyValue and
            /// CreateUpdateExtendedProperty.
            /// </summary>
            public const string AccountGroup = "AccountGroup";
        }
        /// <summary>
        /// These are the known keys used in the Bullet site
        /// </summary>
        public class BulletProperties
        {
            /// <summary>
            /// The stored key is "BulletRelatedAccounts", not the member name, so lookups must use
            /// the constant and not retype the name.
            /// </summary>
            public const string RelatedAccounts = "BulletRelatedAccounts";
            public const string WeightException = "WeightException";
            public const string WeightLimit = "WeightLimit";
        }

        /// <summary>
        /// These are the extended property keys for the BRILAZOLogistics site.
        /// </summary>
        public class BRILAZOLogisticsProperties
        {
            //Logistics Properties
            public const string CarrierName = "CarrierName";
            /// <summary>
            /// Each key is stored as written, so changing a value changes which stored entry a
            /// lookup finds.
            /// </summary>
            public const string MCNumber = "MCNumber";
            public const string FuelCardProvider = "FuelCardProvider";
            public const string FuelCardProviderAccountNumber = "FuelCardProviderAccountNumber";
        }
        

        /// <summary>
        /// Caliber role names, all of which SiteRoles offers.
        /// </summary>
        public class CaliberRoles
        {
            //Caliber Roles
            public const string EditBOL = "EditBOL";
            public const string ViewBOLImages = "ViewBOLImages";
        }

        /// <summary>
        /// Holds the only role offered to the logistics site.
        /// </summary>
        public class BRILAZOLogisticsRoles
        {
            //BRILAZOLogistics Roles
            public const string ViewFuelPrices = "ViewFuelPrices";
        }
        #endregion
    }
}
