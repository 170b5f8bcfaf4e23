/*
 * Integration tests for BusinessCommonService against a database seeded with known users, roles,
 * contact methods, auth records, extended properties and accounts. Each expected value depends on
 * those seeded rows. The tests pin what each lookup returns for found and missing keys, and the
 * missing cases differ: some give null, some an empty object, list or string. The last test writes
 * a tracking log row through the service and reads it back with a direct MySqlConnector query.
 */
using System;
using System.Linq;
using System.Xml;
using Miritro.Business.Models;
using Miritro.Business.Services;
using MySqlConnector;
using Xunit;

namespace Miritro.Business.Tests
{
    /// <summary>
    /// Runs against the database that db/start.sh tests/data.sql sets up; the connection string is
    /// read from BUSINESSCOMMON_CONNECTION_STRING.
    /// </summary>
    public class ServiceTests
    {
        /// <summary>
        /// This uses the same variable and local fallback as the example program, so both reach the
        /// same database.
        /// </summary>
        private static readonly string ConnectionString =
            Environment.GetEnvironmentVariable("BUSINESSCOMMON_CONNECTION_STRING")
            ?? "Server=127.0.0.1;Port=3307;Database=BusinessCommon;User ID=portal;Password=portal";

        /// <summary>
        /// xUnit creates a new class instance for each test, so each test builds its own service.
        /// </summary>
        private readonly BusinessCommonService service = new BusinessCommonService(ConnectionString);

        [Fact]
        public void GetWebUser_LoadsPersonCustomerRolesAndContactMethods()
        {
            // One GetWebUser call fills Person with its address, Customer, roles and contact
            // methods. EnabledDate comes back as a DateTime, and a null DisabledDate stays null.
            WebUser user = service.GetWebUser("jdoe");

            Assert.Equal(1, user.ID);
            Assert.Equal("BRILAZO", user.Site);
            Assert.Equal("John Doe", user.Person.FullName);
            Assert.Equal("Reno, NV 89501", user.Person.Address.GetCityStateString());
            Assert.Equal(new DateTime(2026, 1, 5, 8, 30, 0), user.EnabledDate);
            Assert.Null(user.DisabledDate);
            Assert.Equal(100, user.Customer.AccountNumber);
            Assert.Equal(150, user.Customer.InboundBillToAccountNumber);
            Assert.Equal("Acme Freight", user.Customer.Name);
            Assert.True(user.IsInRole("BillTo"));
            // The stored name is Mobile, so this lowercase lookup relies on getContactMethodValue
            // ignoring case.
            Assert.Equal("555-0101", user.getContactMethodValue("mobile"));
        }

        [Fact]
        public void GetWebUser_UnknownNameGivesEmptyUser()
        {
            // An unknown name gives an unfilled WebUser rather than null: ID 0, null Username and
            // an empty role list. A null check can't detect a missing user.
            WebUser user = service.GetWebUser("nobody");

            Assert.Equal(0, user.ID);
            Assert.Null(user.Username);
            Assert.Empty(user.Roles);
        }

        [Fact]
        public void GetRolesByUserId_ReturnsTheUsersRoles()
        {
            // Roles come back in stored order, each tagged with the user's ID, and a user with no
            // roles gets an empty list.
            var roles = service.GetRolesByUserId(1);

            Assert.Equal(new[] { "Shipper", "BillTo" }, roles.Select(r => r.RoleName));
            Assert.All(roles, r => Assert.Equal(1, r.WebUserId));
            Assert.Empty(service.GetRolesByUserId(2));
        }

        [Fact]
        public void GetContactMethodsByUserID_ReturnsNamesAndValues()
        {
            var methods = service.GetContactMethodsByUserID(1);

            // The strings are sorted before comparing, so the test doesn't depend on the order the
            // rows arrive in.
            Assert.Equal(new[] { "Email:jdoe@example.com", "Mobile:555-0101" }, methods.Select(m => m.Name + ":" + m.Value).OrderBy(s => s));
        }

        [Fact]
        public void GetAuthUser_SetsFlagsFromMaskBitsAndLoadsUserAndAccounts()
        {
            // GetAuthUser reads the auth record and sets each CanView flag and ManualAccount from
            // bits of PermissionMask. It then loads the WebUser and its account group, and the
            // account string follows that group's flattened order.
            AuthUser auth = service.GetAuthUser("jdoe");

            Assert.Equal("fba-1", auth.FBAUserID);
            Assert.Equal("s3cret", auth.SharedSecret);
            Assert.Equal(1056, auth.PermissionMask);
            Assert.True(auth.CanViewBOL);
            Assert.False(auth.CanViewInvoice);
            Assert.True(auth.CanViewInspection);
            Assert.True(auth.CanViewWI);
            Assert.True(auth.CanViewPOD);
            Assert.False(auth.ManualAccount);
            Assert.Equal("jdoe", auth.WebUser.Username);
            Assert.Equal("101,100,102", auth.GetUserAccountsString());
        }

        [Fact]
        public void GetAuthUser_InvoiceBitAndManualAccountBit()
        {
            AuthUser group = service.GetAuthUser("grpuser");
            AuthUser manual = service.GetAuthUser("manual");

            // The group-code user gets that group's accounts. The manual-account user's group
            // comes from the stored list, with the user's own master first.
            Assert.True(group.CanViewInvoice);
            Assert.False(group.CanViewBOL);
            Assert.Equal("G1", group.AccountGroup.GroupCode);
            Assert.True(manual.ManualAccount);
            Assert.Equal(new[] { 300, 200, 999 }, manual.AccountGroup.MasterAccountCollection.Select(m => m.AccountNumber));
        }

        [Fact]
        public void GetAuthUser_NoAuthRecordGivesNull()
        {
            // Unlike GetWebUser, a missing auth record gives null, which the example program
            // checks for.
            Assert.Null(service.GetAuthUser("nobody"));
        }

        [Fact]
        public void RetrieveExtendedPropertyValue_StoredAndMissing()
        {
            // A missing property gives an empty string here, while
            // WebUser.RetrieveExtendedPropertyValue in the model tests gives null.
            Assert.Equal("Dark", service.RetrieveExtendedPropertyValue("jdoe", "Theme"));
            Assert.Equal(string.Empty, service.RetrieveExtendedPropertyValue("jdoe", "Missing"));
        }

        [Fact]
        public void RetrieveAccountsByUser_ByGroupCode()
        {
            // For a user with a group code, the group's masters come back, each with its own
            // sub-accounts loaded.
            AccountGroup group = service.RetrieveAccountsByUser(service.GetWebUser("grpuser"), false);

            Assert.Equal("G1", group.GroupCode);
            Assert.Equal(new[] { 100, 200 }, group.MasterAccountCollection.Select(m => m.AccountNumber));
            Assert.Equal(new[] { 201 }, group.MasterAccountCollection[1].SubAccountCollection.Select(c => c.AccountNumber));
        }

        [Fact]
        public void RetrieveAccountsByUser_ByMasterAccount()
        {
            // A user without a group code gets only their own master account.
            AccountGroup group = service.RetrieveAccountsByUser(service.GetWebUser("jdoe"), false);

            Assert.Equal(new[] { 100 }, group.MasterAccountCollection.Select(m => m.AccountNumber));
        }

        [Fact]
        public void RetrieveAccountsByUser_ManualAccountUserUsesStoredGroup()
        {
            AccountGroup group = service.RetrieveAccountsByUser(service.GetWebUser("manual"), true);

            // The user's own master comes first; stored entries are refreshed, and a stored
            // account that no longer exists keeps its number.
            Assert.Equal(new[] { 300, 200, 999 }, group.MasterAccountCollection.Select(m => m.AccountNumber));
            Assert.Equal("Beta Supply", group.MasterAccountCollection[1].Name);
            Assert.Equal("Gone Ltd", group.MasterAccountCollection[2].Name);
        }

        [Fact]
        public void RetrieveAccounts_LoadsMastersWithTheirSubAccounts()
        {
            // An empty group code with an account number loads that master and its sub-accounts in
            // order, inactive ones included.
            AccountGroup group = service.RetrieveAccounts(string.Empty, "100");

            MasterAccount master = Assert.Single(group.MasterAccountCollection);
            Assert.Equal(new[] { 101, 102 }, master.SubAccountCollection.Select(c => c.AccountNumber));
            Assert.False(master.SubAccountCollection[1].IsActive);
        }

        [Fact]
        public void RetrieveAccounts_EmptyGroupFallsBackToTheAccount()
        {
            // A group code with no members falls back to the given account, yet GroupCode keeps
            // the code that was passed.
            AccountGroup group = service.RetrieveAccounts("NOPE", "300");

            Assert.Equal("NOPE", group.GroupCode);
            Assert.Equal(300, Assert.Single(group.MasterAccountCollection).AccountNumber);
        }

        [Fact]
        public void RetrieveMasterAccount_MapsTheRow()
        {
            // Name, master flag, group code, both bill-to numbers and the address all come from
            // the master row.
            MasterAccount master = service.RetrieveMasterAccount("100");

            Assert.Equal("Acme Freight", master.Name);
            Assert.True(master.IsMasterAccount);
            Assert.Equal("G1", master.GroupCode);
            Assert.Equal(150, master.InboundBillToAccountNumber);
            Assert.Equal(160, master.OutboundBillToAccountNumber);
            Assert.Equal("1 Dock Rd", master.address.Address1);
        }

        [Fact]
        public void RetrieveMasterAccount_MissingAccountGivesNull()
        {
            // A missing account gives null from RetrieveMasterAccount and an empty master list
            // from RetrieveAccounts.
            Assert.Null(service.RetrieveMasterAccount("999"));
            Assert.Empty(service.RetrieveAccounts(string.Empty, "999").MasterAccountCollection);
        }

        [Fact]
        public void GetMasterAccountNumber_ReturnsTheUsersAccount()
        {
            // The account number comes back as a string, not an int.
            Assert.Equal("100", service.GetMasterAccountNumber("jdoe"));
        }

        [Fact]
        public void InsertTrackingRequestLog_StoresRequestAndResponse()
        {
            XmlDocument request = new XmlDocument();
            request.LoadXml("<TrackRequest><Pro>12345</Pro></TrackRequest>");
            XmlDocument response = new XmlDocument();
            response.LoadXml("<TrackResponse><Status>Delivered</Status></TrackResponse>");

            // The call returns the affected row count. The test then queries the table directly
            // and expects the stored Request and Response to equal each document's InnerXml.
            Assert.Equal(1, service.InsertTrackingRequestLog("jdoe", "TRK", "N", request, response));

            using (MySqlConnection connection = new MySqlConnection(ConnectionString))
            {
                connection.Open();
                MySqlCommand command = new MySqlCommand("SELECT Request, Response FROM TrackingRequestLog WHERE Username = @user AND ApplicationCode = @app", connection);
                command.Parameters.AddWithValue("@user", "jdoe");
                command.Parameters.AddWithValue("@app", "TRK");
                using (var reader = command.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal(request.InnerXml, reader.GetString(0));
                    Assert.Equal(response.InnerXml, reader.GetString(1));
                }
            }
        }
    }
}
