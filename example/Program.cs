/*
 * Looks up a portal user's authorization record by the username given as the first command-line
 * argument. It prints the user's name and site, each role, the seven view flags and the account
 * list. The service's connection string comes from BUSINESSCOMMON_CONNECTION_STRING, with a
 * built-in local default when that variable is unset.
 */
using System;
using Miritro.Business.Models;
using Miritro.Business.Services;

namespace Miritro.Business.Example
{
    /// <summary>
    /// Loads the portal user named on the command line and prints what the portal would show them.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            string connectionString = Environment.GetEnvironmentVariable("BUSINESSCOMMON_CONNECTION_STRING")
                ?? "Server=127.0.0.1;Port=3307;Database=BusinessCommon;User ID=portal;Password=portal";
            BusinessCommonService service = new BusinessCommonService(connectionString);

            AuthUser authUser = service.GetAuthUser(args[0]);
            // GetAuthUser returns null when the user has no auth record, so the run stops here
            // before anything reads WebUser.
            if (authUser == null)
            {
                Console.WriteLine("No auth record for " + args[0]);
                return;
            }

            Console.WriteLine("User:     " + authUser.WebUser.Person.FullName + " (" + authUser.WebUser.Site + ")");
            foreach (WebRole role in authUser.WebUser.Roles)
            {
                Console.WriteLine("Role:     " + role.RoleName);
            }
            Console.WriteLine("BOL: " + authUser.CanViewBOL + ", Invoice: " + authUser.CanViewInvoice + ", Inspection: " + authUser.CanViewInspection
                + ", WI: " + authUser.CanViewWI + ", POD: " + authUser.CanViewPOD + ", RateQuote: " + authUser.CanViewRateQuote + ", LOA: " + authUser.CanViewLOA);
            // GetUserAccountsString joins account numbers with commas and no spaces, and gives an
            // empty string when there is no account group.
            Console.WriteLine("Accounts: " + authUser.GetUserAccountsString());
        }
    }
}
