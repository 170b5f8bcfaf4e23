/*
 * Carries a signed-in user's view permissions, credentials, web user and account group. It can
 * also render the group's account numbers as one comma-separated string. Every property has a
 * default, so a new AuthUser has a usable WebUser and AccountGroup rather than nulls.
 */
using System.Collections.Generic;
using System.Linq;

namespace Miritro.Business.Models
{
    public class AuthUser
    {
        /// <summary>
        /// Example: accounts 101 and 205 give "101,205", in ToCustomerCollection order; a group with
        /// no accounts gives string.Empty.
        /// </summary>
        public string GetUserAccountsString()
        {
            List<Customer> accountList = this.AccountGroup.ToCustomerCollection();
            // DefaultIfEmpty supplies one empty string when the list is empty. Without it,
            // Aggregate would throw on an empty sequence.
            return accountList.Select(c => c.AccountNumber.ToString()).DefaultIfEmpty(string.Empty).Aggregate((s1, s2) => s1 + "," + s2);
        }

        public bool CanViewBOL { get; set; } = false;
        public bool CanViewInvoice { get; set; } = false;
        public bool CanViewInspection { get; set; } = false;
        /// <summary>
        /// POD viewing is the only permission flag on by default; every other CanView flag starts
        /// off.
        /// </summary>
        public bool CanViewPOD { get; set; } = true;
        public bool CanViewWI { get; set; } = false;
        public bool CanViewRateQuote { get; set; } = false;
        public bool CanViewLOA { get; set; } = false;
        public string FBAUserID { get; set; } = "";
        public string SharedSecret { get; set; } = "";
        public string EncryptedPassword { get; set; } = "";
        public bool UserAuthenticated { get; set; } = false;
        public WebUser WebUser { get; set; } = new WebUser();
        /// <summary>
        /// The default group has a null MasterAccountCollection, which ToCustomerCollection treats
        /// as empty, so GetUserAccountsString returns an empty string.
        /// </summary>
        public AccountGroup AccountGroup { get; set; } = new AccountGroup();
        public int PermissionMask { get; set; } = 0;
        public bool ManualAccount { get; set; } = false;
    }
}
