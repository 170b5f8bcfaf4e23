/*
 * Unit tests for the model classes that run without a database: each test builds objects or
 * DataRows in memory and pins how the models map, copy, format and compute. Row and CustomerRow
 * build single rows from name and value pairs for the row-reading constructors and Parse methods.
 * SampleUser and SampleGroup supply a filled WebUser and a two-master AccountGroup that several
 * tests reuse. Many assertions fix edge behaviour: which null inputs become empty strings, which
 * throw, and how decimals turn into integers. A change to a model's mapping will show up here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Miritro.Business.Models;
using Miritro.Business.Utility;
using Xunit;

namespace Miritro.Business.Tests
{
    public class ModelTests
    {
        /// <summary>Builds a one-row table from name and value pairs.</summary>
        internal static DataRow Row(params object[] pairs)
        {
            // Pairs alternate column name and value, so an odd count runs off the end. Each column
            // takes its value's runtime type, and DBNull gets an object column. A plain null value
            // can't be used because GetType would fail on it; pass DBNull.Value for a null field.
            DataTable table = new DataTable();
            for (int i = 0; i < pairs.Length; i += 2)
            {
                table.Columns.Add((string)pairs[i], pairs[i + 1] is DBNull ? typeof(object) : pairs[i + 1].GetType());
            }
            DataRow row = table.NewRow();
            for (int i = 0; i < pairs.Length; i += 2)
            {
                // Pair index i maps to column i / 2, so the pair at 4 and 5 fills column 2.
                row[i / 2] = pairs[i + 1];
            }
            // The row is never added to table.Rows; the model constructors only read its fields.
            return row;
        }

        private static WebUser SampleUser()
        {
            // The padded Username checks trimming. OldUserID 70 is carried over by
            // WebUserData.Parse for this Site value, and WebUserData_CopyRules shows that another
            // site gives 0.
            WebUser user = new WebUser { ID = 7, Username = " ann ", Site = "BRILAZO", Password = "pw", OldUserID = 70 };
            // SetName splits at the first space, which gives a one-word first name and a two-word
            // last name.
            user.Person.SetName("Ann Marie Lee");
            user.Person.Email = "ann@example.com";
            // Number and Extension are later joined with one space into WebUserData.Phone.
            user.Person.Phone.Number = "555-0100";
            user.Person.Phone.Extension = "12";
            user.Person.Address.City = "Reno";
            user.Customer.AccountNumber = 100;
            user.Customer.InboundBillToAccountNumber = 150;
            user.Roles.Add(new WebRole(1, "Shipper"));
            user.ContactMethods.Add(new ContactMethod("Email", "ann@example.com"));
            return user;
        }

        [Fact]
        public void WebUser_RolesContactMethodsAndExtendedProperties()
        {
            WebUser user = SampleUser();

            // The WebRole overload matches by role name only, because ID 99 differs from the
            // stored 1. The string overload is case-sensitive. The contact lookup trims and
            // ignores case, and returns null for a name that isn't there.
            Assert.True(user.IsInRole(new WebRole(99, "Shipper")));
            Assert.False(user.IsInRole(new WebRole("BillTo")));
            Assert.True(user.IsInRole("Shipper"));
            Assert.False(user.IsInRole("shipper"));
            Assert.Equal("ann@example.com", user.getContactMethodValue(" EMAIL "));
            Assert.Null(user.getContactMethodValue("Fax"));

            AccountGroup group = new AccountGroup { GroupCode = "G1", MasterAccountCollection = new List<MasterAccount> { new MasterAccount { AccountNumber = 100 } } };
            // The group is stored as XML text with no declaration, and XMLHelper.DeserializeObject
            // reads it back into a group with the same account numbers.
            user.CreateUpdateExtendedProperty("AccountGroup", group);
            string stored = user.RetrieveExtendedPropertyValue("AccountGroup");
            Assert.DoesNotContain("<?xml", stored);
            Assert.Equal(100, XMLHelper.DeserializeObject<AccountGroup>(stored).MasterAccountCollection[0].AccountNumber);

            // Storing null updates the existing entry to an empty description instead of adding a
            // second one, and a lookup by the lowercase name returns null.
            user.CreateUpdateExtendedProperty("AccountGroup", null);
            Assert.Equal(string.Empty, Assert.Single(user.ExtendedProperties).description);
            Assert.Null(user.RetrieveExtendedPropertyValue("accountgroup"));
        }

        [Fact]
        public void WebUser_NullRoles()
        {
            // With Roles null the two IsInRole overloads differ: the string one returns false,
            // while the WebRole one throws NullReferenceException.
            WebUser user = new WebUser { Roles = null };

            Assert.False(user.IsInRole("Shipper"));
            Assert.Throws<NullReferenceException>(() => user.IsInRole(new WebRole("Shipper")));
        }

        [Fact]
        public void WebUserData_CopiesAWebUserAndBack()
        {
            // Parse trims the username, splits the full name, joins number and extension as
            // "555-0100 12", and hasRole trims and ignores case.
            WebUserData data = WebUserData.Parse(SampleUser());

            Assert.Equal("ann", data.Username);
            Assert.Equal("Ann", data.FirstName);
            Assert.Equal("Marie Lee", data.LastName);
            Assert.Equal("555-0100 12", data.Phone);
            Assert.Equal(70, data.OldUserID);
            Assert.True(data.hasRole(" SHIPPER"));
            Assert.False(data.hasRole("BillTo"));

            // ToWebUser puts the joined phone back into Phone.Number without splitting it, so
            // after a round trip the extension sits inside the number. ID, city, bill-to account,
            // roles and contact methods come through unchanged.
            WebUser user = data.ToWebUser();
            Assert.Equal(7, user.ID);
            Assert.Equal("555-0100 12", user.Person.Phone.Number);
            Assert.Equal("Reno", user.Person.Address.City);
            Assert.Equal(150, user.Customer.InboundBillToAccountNumber);
            Assert.Equal("Shipper", Assert.Single(user.Roles).RoleName);
            Assert.Equal("ann@example.com", user.getContactMethodValue("Email"));
        }

        [Fact]
        public void WebUserData_CopyRules()
        {
            // Each change tests one copy rule. Another Site drops OldUserID to 0. Null Roles and
            // an empty contact list both become null. A null extension leaves the number with no
            // trailing space. Parse writes an empty string into the source's null Fax, so it
            // changes the object it reads from.
            WebUser source = SampleUser();
            source.Site = "Bullet";
            source.Roles = null;
            source.ContactMethods = new List<ContactMethod>();
            source.Person.Phone.Extension = null;
            source.Person.Fax = null;

            WebUserData data = WebUserData.Parse(source);

            Assert.Equal(0, data.OldUserID);
            Assert.Null(data.Roles);
            Assert.Null(data.ContactMethods);
            Assert.Equal("555-0100", data.Phone);
            Assert.Equal(string.Empty, source.Person.Fax);

            // A null Password makes Parse throw NullReferenceException, so the source needs a
            // non-null password.
            source.Password = null;
            Assert.Throws<NullReferenceException>(() => WebUserData.Parse(source));
        }

        [Fact]
        public void WebUserData_FromRowDefaultsNullColumns()
        {
            // Every column the row constructor reads is present, and all are DBNull except UserID
            // and a padded Username, which pins the default each null column gets.
            string[] columns = { "Username", "CollectorCode", "Comment", "DisabledBy", "EnabledBy", "GroupCode", "Site", "FirstName", "LastName", "Email", "Website",
                "Address1", "Address2", "City", "PostalCode", "StateProvinceCode", "Country", "CompanyName", "Phone" };
            var pairs = new List<object> { "UserID", 5, "PersonID", DBNull.Value, "MainAccountNumber", DBNull.Value, "InboundBillToAccountNumber", DBNull.Value,
                "CountryID", DBNull.Value, "OldUserID", DBNull.Value, "DisabledDate", DBNull.Value, "EnabledDate", DBNull.Value, "LastLogonDate", DBNull.Value };
            foreach (string column in columns)
            {
                pairs.Add(column);
                pairs.Add(column == "Username" ? (object)" bob " : DBNull.Value);
            }

            WebUserData data = new WebUserData(Row(pairs.ToArray()));

            // A null CountryID becomes 1, and nullable numbers and dates stay null. Null text
            // comes out as an empty string, including Fax, which has no column here at all.
            Assert.Equal("bob", data.Username);
            Assert.Equal(1, data.RegisteredCountryID);
            Assert.Null(data.InboundBillToAccountNumber);
            Assert.Null(data.EnabledDate);
            Assert.Equal(string.Empty, data.GroupCode);
            Assert.Equal(string.Empty, data.Fax);
        }

        private static AccountGroup SampleGroup()
        {
            // Two masters, the first holding one sub-account with its own bill-to number; the
            // names make the expected output order differ from the order the accounts are added.
            return new AccountGroup
            {
                MasterAccountCollection = new List<MasterAccount>
                {
                    new MasterAccount { AccountNumber = 300, Name = "Zeta", InboundBillToAccountNumber = 350,
                        SubAccountCollection = new List<Customer> { new Customer { AccountNumber = 301, Name = "Alpha", InboundBillToAccountNumber = 399 } } },
                    new MasterAccount { AccountNumber = 100, Name = "Alpha" },
                }
            };
        }

        [Fact]
        public void AccountGroup_ContainsFlattensAndListsAccounts()
        {
            AccountGroup group = SampleGroup();

            // ContainsAccount matches master numbers, their inbound bill-to numbers, sub-account
            // numbers and the sub-accounts' bill-to numbers. 302 appears nowhere, and an empty
            // group matches nothing, not even 0.
            Assert.True(group.ContainsAccount(300));
            Assert.True(group.ContainsAccount(350));
            Assert.True(group.ContainsAccount(301));
            Assert.True(group.ContainsAccount(399));
            Assert.False(group.ContainsAccount(302));
            Assert.False(new AccountGroup().ContainsAccount(0));

            // The flattened list comes out as the Alpha master, then the Alpha sub-account, then
            // Zeta, which is not the order they were added.
            Assert.Equal(new[] { 100, 301, 300 }, group.ToCustomerCollection().Select(c => c.AccountNumber));
            Assert.Empty(new AccountGroup().ToCustomerCollection());

            // GetUserAccountsString joins that same order with commas and no spaces, and gives an
            // empty string when AccountGroup is unset.
            Assert.Equal("100,301,300", new AuthUser { AccountGroup = group }.GetUserAccountsString());
            Assert.Equal(string.Empty, new AuthUser().GetUserAccountsString());
        }

        [Fact]
        public void Permission_EachAdminRightIsItsOwnBit()
        {
            // right & (right - 1) clears the lowest set bit, so it is zero only for zero or a
            // power of two. For example, 8 & 7 is 0, while 12 & 11 is 8 and would fail the check.
            foreach (int right in Enum.GetValues(typeof(Permission.BRILAZOAdminPermission)))
            {
                Assert.Equal(0, right & (right - 1));
            }
        }

        [Fact]
        public void SiteSettings_RolesForEachSite()
        {
            // Role lists are looked up by exact site name. The enum site has eleven roles,
            // including ManualAccounts but not AllowPasswordChange. A second name shares that
            // list, two other names have short lists, and the enum name in lowercase matches
            // nothing.
            var brilazo = SiteSettings.SiteRoles(SiteSettings.WebSites.BRILAZO).Select(r => r.RoleName).ToList();

            Assert.Equal(11, brilazo.Count);
            Assert.Contains(SiteSettings.BRILAZORoles.ManualAccounts, brilazo);
            Assert.DoesNotContain(SiteSettings.BRILAZORoles.AllowPasswordChange, brilazo);
            Assert.Equal(brilazo, SiteSettings.SiteRoles("Bullet").Select(r => r.RoleName));
            Assert.Equal(new[] { "EditBOL", "ViewBOLImages" }, SiteSettings.SiteRoles("Caliber").Select(r => r.RoleName));
            Assert.Equal("ViewFuelPrices", Assert.Single(SiteSettings.SiteRoles("BRILAZOLogistics")).RoleName);
            Assert.Empty(SiteSettings.SiteRoles("brilazo"));
        }

        /// <summary>A customer master row: every column blank or zero, then the given values.</summary>
        private static DataRow CustomerRow(params object[] pairs)
        {
            DataTable table = new DataTable();
            // There is one column per Coyote_CustData property, and a Num suffix becomes # while
            // Dol becomes $: AACSTNum maps to AACST# and AASLPDol to AASLP$. Decimal properties
            // get object columns so a test can put DBNull there.
            foreach (var property in typeof(Coyote_CustData).GetProperties())
            {
                string column = property.Name.EndsWith("Num") ? property.Name.Replace("Num", "#")
                    : property.Name.EndsWith("Dol") ? property.Name.Replace("Dol", "$") : property.Name;
                table.Columns.Add(column, property.PropertyType == typeof(decimal) ? typeof(object) : typeof(string));
            }
            DataRow row = table.NewRow();
            foreach (DataColumn column in table.Columns)
            {
                // Every field is filled first with empty text or 0m, so the given pairs only need
                // to set the columns a test cares about.
                row[column] = column.DataType == typeof(string) ? (object)string.Empty : 0m;
            }
            for (int i = 0; i < pairs.Length; i += 2)
            {
                row[(string)pairs[i]] = pairs[i + 1];
            }
            return row;
        }

        [Fact]
        public void CoyoteCustData_ParsesARowIntoAccounts()
        {
            Coyote_CustData data = new Coyote_CustData();
            // Parse reads the # and $ columns back into the Num and Dol properties.
            data.Parse(CustomerRow("AACST#", 100m, "AANAME", " Acme ", "AACSTY", "G1 ", "AACCST", 150m, "AABCST", 160m,
                "AAMAST", "Y", "AAACTV", "A", "AAADD1", " 1 Dock Rd", "AACITY", "Reno", "AAST", "NV", "AAZIP", "89501", "AABNK#", "B1", "AASLP$", 7m));

            Assert.Equal("B1", data.AABNKNum);
            Assert.Equal(7m, data.AASLPDol);

            // ToMasterAccount trims name, group code and address, and turns decimal numbers into
            // ints. It treats "Y" as master and "A" as active, and leaves SubAccountCollection
            // null.
            MasterAccount master = data.ToMasterAccount();
            Assert.Equal(100, master.AccountNumber);
            Assert.Equal("Acme", master.Name);
            Assert.Equal("G1", master.GroupCode);
            Assert.Equal(150, master.InboundBillToAccountNumber);
            Assert.Equal(160, master.OutboundBillToAccountNumber);
            Assert.True(master.IsMasterAccount);
            Assert.True(master.IsActive);
            Assert.Equal("1 Dock Rd", master.address.Address1);
            Assert.Equal("NV", master.address.State);
            Assert.Null(master.SubAccountCollection);

            // ToCustomer takes the same account number and address.
            Customer customer = data.ToCustomer();
            Assert.Equal(100, customer.AccountNumber);
            Assert.Equal("Reno, NV 89501", customer.address.GetCityStateString());
        }

        [Fact]
        public void CoyoteCustData_FlagAndNumberRules()
        {
            Coyote_CustData data = new Coyote_CustData();
            // The flags compare exactly: "I" is inactive, and lowercase "y" does not count as a
            // master flag.
            data.Parse(CustomerRow("AAACTV", "I", "AAMAST", "y"));
            Assert.False(data.ToCustomer().IsActive);
            Assert.False(data.ToMasterAccount().IsMasterAccount);

            // A fractional account number survives Parse as a decimal, but ToMasterAccount throws
            // FormatException on it instead of rounding.
            data.Parse(CustomerRow("AAACTV", "I ", "AACST#", 12345.5m));
            Assert.True(data.AACSTNum == 12345.5m);
            Assert.Throws<FormatException>(() => data.ToMasterAccount());

            // A DBNull in a decimal column makes Parse throw FormatException, and calling
            // ToCustomer before Parse throws NullReferenceException.
            Assert.Throws<FormatException>(() => new Coyote_CustData().Parse(CustomerRow("AACCST", DBNull.Value)));
            Assert.Throws<NullReferenceException>(() => new Coyote_CustData().ToCustomer());
        }

        [Fact]
        public void InspectionData_FromDimensionerAndScaleRows()
        {
            // Decimal measurements become ints by round-half-to-even: 2.5 gives 2, 101.5 gives 102
            // and 640.5 gives 640, while Length stays decimal. The time string is read as hhmmss
            // padded on the left, so 93005 is 09:30:05 and 5 is 00:00:05.
            InspectionData dim = new Coyote_DMDATAData { DMDER = 2.5m, DMWGT = 101.5m, DMLEN = 48.5m, SDMDAT = "20260314", SDMTIM = "93005" }.ToInspectionData();
            Assert.Equal(2, dim.DimError);
            Assert.Equal(102, dim.Weight);
            Assert.Equal(48.5m, dim.Length);
            Assert.Equal(new DateTime(2026, 3, 14, 9, 30, 5), dim.InspectionDate);

            InspectionData scale = new Coyote_WIHISTData { EHSCWT = 640.5m, SEHDATE = "20260314", SEHTIME = "5" }.ToInspectionData();
            Assert.Equal(640, scale.Weight);
            Assert.Equal(new DateTime(2026, 3, 14, 0, 0, 5), scale.InspectionDate);

            // Parse keeps the same Shipment instance, leaves the inspection data already added
            // untouched, and stamps CertificateDate with the current time.
            InspectionCertificate certificate = new InspectionCertificate();
            certificate.InspectionDataCollection.Add(dim);
            Shipment shipment = new Shipment { proNumber = "123" };
            certificate.Parse(shipment);
            Assert.Same(shipment, certificate.Shipment);
            Assert.Single(certificate.InspectionDataCollection);
            Assert.True((DateTime.Now - certificate.CertificateDate).TotalMinutes < 1);
        }

        [Fact]
        public void InspectionData_BadDateLeavesMinValue()
        {
            // A date string too short to read, or a null one, leaves InspectionDate at
            // DateTime.MinValue instead of throwing, and the weight is still converted.
            InspectionData dim = new Coyote_DMDATAData { DMWGT = 10m, SDMDAT = "2026", SDMTIM = "" }.ToInspectionData();
            InspectionData scale = new Coyote_WIHISTData { EHSCWT = 20m, SEHDATE = null, SEHTIME = "120000" }.ToInspectionData();

            Assert.Equal(DateTime.MinValue, dim.InspectionDate);
            Assert.Equal(10, dim.Weight);
            Assert.Equal(DateTime.MinValue, scale.InspectionDate);
            Assert.Equal(20, scale.Weight);
        }

        [Fact]
        public void Rows_MapIntoModels()
        {
            // DBNull text becomes an empty string and a DBNull decimal becomes 0. The nested
            // StateProvince is built from the same row's CountryID and state columns.
            Address address = new Address(Row("Address1", "1 Dock Rd", "Address2", DBNull.Value, "Address3", "", "City", "Reno", "PostalCode", "89501",
                "CountryID", 1, "Country", "USA", "StateProvinceID", 28, "StateProvince", "Nevada", "StateProvinceCode", "NV", "Latitude", 39.5m, "Longitude", DBNull.Value));
            Assert.Equal(string.Empty, address.Address2);
            Assert.Equal(1, address.StateProvince.CountryID);
            Assert.Equal("Nevada", address.StateProvince.Value);
            Assert.Equal(39.5m, address.Latitude);
            Assert.Equal(0m, address.Longitude);

            // A DBNull flag reads as false, and CountryCode3, which has no column at all, comes
            // back null without throwing.
            Country country = new Country(Row("CountryID", 1, "Country", "USA", "Origin", true, "Destination", DBNull.Value, "CountryCode2", "US"));
            Assert.True(country.Origin);
            Assert.False(country.Destination);
            Assert.Equal("US", country.CountryCode2);
            Assert.Null(country.CountryCode3);

            StateProvince state = new StateProvince(Row("CountryID", 1, "StateProvinceID", 28, "StateProvinceCode", "NV", "StateProvince", "Nevada"));
            Assert.Equal("NV", state.StateProvinceCode);
            // A DBNull CountryID makes StateProvince throw InvalidCastException instead of taking
            // a default.
            Assert.Throws<InvalidCastException>(() => new StateProvince(Row("CountryID", DBNull.Value, "StateProvinceID", 1, "StateProvinceCode", "", "StateProvince", "")));

            var terminalPairs = new List<object> { "LocationName", "Reno", "LocationCode", "RNO", "StateProvinceCode", "NV", "Latitude", 39.5m, "MainPhone", "555-0199" };
            foreach (string column in new[] { "Address1", "Address2", "Address3", "City", "PostalCode", "Country", "Longitude", "TollFreePhone", "OperationsEmail" })
            {
                terminalPairs.Add(column);
                terminalPairs.Add(DBNull.Value);
            }
            // LocationCode becomes TerminalCode, and DBNull columns become empty strings, except
            // TollFreePhone, whose Number stays null. EmployeeCollection starts empty rather than
            // null.
            Terminal terminal = new Terminal(Row(terminalPairs.ToArray()));
            Assert.Equal("RNO", terminal.TerminalCode);
            Assert.Equal("NV", terminal.address.State);
            Assert.Equal(string.Empty, terminal.address.City);
            Assert.Equal("555-0199", terminal.Phone.Number);
            Assert.Null(terminal.TollFreePhone.Number);
            Assert.Equal(string.Empty, terminal.OperationsEmail);
            Assert.Empty(terminal.EmployeeCollection);

            var accessorials = new List<Accessorial>
            {
                new Accessorial(Row("Code", "LG", "Description", "Liftgate", "Type", "D", "AccessorialID", 2)),
                new Accessorial(Row("Code", "APPT", "Description", "Appointment", "Type", "D", "AccessorialID", 1)),
                new Accessorial(Row("Code", "RES", "Description", "Residential", "Type", "O", "AccessorialID", 3)),
            };
            Assert.Equal(2, accessorials[0].ID);
            Assert.Equal("O", accessorials[2].AccessorialType);
            // The two comparers sort ascending, the first by code and the second by description.
            accessorials.Sort(new AccessorialCodeComparer());
            Assert.Equal(new[] { "APPT", "LG", "RES" }, accessorials.Select(a => a.code));
            accessorials.Sort(new AccessorialDescriptionComparer());
            Assert.Equal(new[] { "Appointment", "Liftgate", "Residential" }, accessorials.Select(a => a.description));
            // A DBNull Description throws InvalidCastException, whereas ContactMethod below turns
            // a DBNull Value into an empty string.
            Assert.Throws<InvalidCastException>(() => new Accessorial(Row("Code", "X", "Description", DBNull.Value, "Type", "D", "AccessorialID", 4)));

            ContactMethod method = new ContactMethod(Row("Name", "Email", "Value", DBNull.Value));
            Assert.Equal("Email", method.Name);
            Assert.Equal(string.Empty, method.Value);
        }

        [Fact]
        public void AddressPersonAndCustomer_Text()
        {
            Address address = new Address { Address1 = "1 Dock Rd", Address2 = "Suite 4", City = "Reno", PostalCode = "89501" };
            address.StateProvince.StateProvinceCode = "NV";
            // Lines are joined with Environment.NewLine, and a whitespace-only second line is
            // dropped. With Address1 null and Address2 blank the result is empty.
            Assert.Equal("1 Dock Rd" + Environment.NewLine + "Suite 4", address.GetCombinedAddress());
            Assert.Equal("Reno, NV 89501", address.GetCityStateString());
            address.Address2 = "  ";
            Assert.Equal("1 Dock Rd", address.GetCombinedAddress());
            address.Address1 = null;
            Assert.Equal(string.Empty, address.GetCombinedAddress());

            PersonBase person = new PersonBase();
            person.SetName("Ann Marie Lee");
            Assert.Equal("Ann", person.FirstName);
            Assert.Equal("Marie Lee", person.LastName);
            // With a one-word name LastName is empty, yet FullName still joins first and last with
            // a space, which leaves a trailing space.
            person.SetName("Cher");
            Assert.Equal("Cher ", person.FullName);

            Customer customer = new Customer();
            // ParseSalesRep copies the person's FullName, and a null person gives an empty string.
            customer.ParseSalesRep(person);
            Assert.Equal("Cher ", customer.SalesRep);
            customer.ParseSalesRep(null);
            Assert.Equal(string.Empty, customer.SalesRep);
        }

        [Fact]
        public void CostingRatiosAndQuoteTotal()
        {
            // The values fit these sums: (80 + 10) / (100 + 20) = 0.75, 50 / 100 = 0.5, 120
            // revenue per hundred of 600 weight = 20, and 120 / 40 = 3. A Costing of zeros gives 0
            // for every ratio instead of throwing.
            Costing cost = new Costing { DirectCost = 80, OverheadCost = 10, TariffRevenue = 100, FuelRevenue = 20, DiscountAmount = 50, Weight = 600, CubicFt = 40 };
            Assert.Equal(0.75m, cost.OperatingRatio);
            Assert.Equal(0.5m, cost.DiscountPercent);
            Assert.Equal(20m, cost.RevPerWeight);
            Assert.Equal(3m, cost.RevPerCube);
            Costing empty = new Costing();
            Assert.Equal(0m, empty.OperatingRatio + empty.DiscountPercent + empty.RevPerWeight + empty.RevPerCube);

            Quote quote = new Quote { QuoteDetails = new List<QuoteDetail>
            {
                new QuoteDetail { Charge = 10.004, AsDetail = new QuoteDetail { Charge = 2.5 } },
                new QuoteDetail { Charge = 7.25 },
            } };
            // TotalCharge counts each detail's Charge and its AsDetail charge, 10.004 + 2.5 + 7.25
            // = 19.754, and gives 19.75. One negative charge turns the whole total into -1, and a
            // Quote without a QuoteDetails list throws.
            Assert.Equal(19.75m, quote.TotalCharge);
            quote.QuoteDetails.Add(new QuoteDetail { Charge = -1 });
            Assert.Equal(-1m, quote.TotalCharge);
            Assert.Throws<NullReferenceException>(() => new Quote().TotalCharge);
        }
    }
}
