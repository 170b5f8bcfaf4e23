/*
 * Maps web user data between a database row, the WebUser model and this flat record in between.
 * The DataRow constructor fills fields from named columns, turning most database nulls into empty
 * strings or zero. Copy flattens a WebUser into the record, and ToWebUser rebuilds a fresh WebUser
 * from it. BusinessCommonData.GetWebUser builds one from a row, attaches roles and contact
 * methods, and returns the ToWebUser result. WebUserRoleData holds one role as an ID, a name and
 * the owning user's ID.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Miritro.Business.Models
{
    public class WebUserData
    {
        private int _userID;
        private string _site;
        private string _username;
        private string _password;
        private string _firstName;
        private string _lastName;
        private string _registeredCompany;
        private string _email;
        private string _registeredAddress1;
        private string _registeredAddress2;
        private string _registeredCity;
        private string _registeredState;
        private string _registeredZip;
        private string _registeredCountry;
        private int _registeredCountryID;
        private string _phone;
        private string _fax;
        private string _website;
        private int _mainAccountNumber;
        /// <summary>
        /// Null means no inbound bill-to account, and ToWebUser turns that into 0.
        /// </summary>
        private int? _inboundBillToAccountNumber;

        private DateTime _registerDate;
        /// <summary>
        /// The three optional dates stay null unless a row or a WebUser supplies them.
        /// </summary>
        private DateTime? _enabledDate = null;
        private DateTime? _lastLogonDate = null;
        private DateTime? _disabledDate = null;
        private string _comment;

        private string _groupCode;
        private string _enabledBy;
        private int _oldUserID;

        private string _disabledBy;
        private string _collectorCode;

        public int UserID
        {
            get => _userID;
            set => _userID = value;
        }
        public int PersonID { get; set; }
        public string Site
        {
            get => _site;
            set => _site = value;
        }
        /// <summary>
        /// Trims on every assignment, so the value must not be null. The DataRow constructor
        /// substitutes an empty string for a database null before assigning.
        /// </summary>
        public string Username
        {
            get => _username;
            set => _username = value.Trim();
        }
        public string Password
        {
            get => _password;
            set => _password = value;
        }
        /// <summary>
        /// A null is ignored and the previous value is kept, so assigning null never throws here.
        /// LastName and Fax follow the same rule.
        /// </summary>
        public string FirstName
        {
            get => _firstName;
            set { if (value != null) _firstName = value.Trim(); }
        }
        public string LastName
        {
            get => _lastName;
            set { if (value != null) _lastName = value.Trim(); }
        }
        public string RegisteredCompany
        {
            get => _registeredCompany;
            set => _registeredCompany = value;
        }
        public string Email
        {
            get => _email;
            set => _email = value;
        }
        public virtual string RegisteredAddress1
        {
            get => _registeredAddress1;
            set => _registeredAddress1 = value;
        }
        public virtual string RegisteredAddress2
        {
            get => _registeredAddress2;
            set => _registeredAddress2 = value;
        }
        public virtual string RegisteredCity
        {
            get => _registeredCity;
            set => _registeredCity = value;
        }
        public virtual string RegisteredState
        {
            get => _registeredState;
            set => _registeredState = value;
        }
        public virtual string RegisteredZip
        {
            get => _registeredZip;
            set => _registeredZip = value;
        }
        public virtual string RegisteredCountry
        {
            get => _registeredCountry;
            set => _registeredCountry = value;
        }
        public virtual int RegisteredCountryID
        {
            get => _registeredCountryID;
            set => _registeredCountryID = value;
        }
        public string Phone
        {
            get => _phone;
            set => _phone = value;
        }
        public string Fax
        {
            get => _fax;
            set { if (value != null) _fax = value.Trim(); }
        }
        public string Website
        {
            get => _website;
            set => _website = value;
        }
        public int MainAccountNumber
        {
            get => _mainAccountNumber;
            set => _mainAccountNumber = value;
        }
        public int? InboundBillToAccountNumber
        {
            get => _inboundBillToAccountNumber;
            set => _inboundBillToAccountNumber = value;
        }
        public DateTime RegisterDate
        {
            get => _registerDate;
            set => _registerDate = value;
        }
        public DateTime? EnabledDate
        {
            get => _enabledDate;
            set => _enabledDate = value;
        }
        public DateTime? LastLogonDate
        {
            get => _lastLogonDate;
            set => _lastLogonDate = value;
        }
        public DateTime? DisabledDate
        {
            get => _disabledDate;
            set => _disabledDate = value;
        }
        public string Comment
        {
            get => _comment;
            set => _comment = value;
        }
        public string GroupCode
        {
            get => _groupCode;
            set => _groupCode = value;
        }
        public string EnabledBy
        {
            get => _enabledBy;
            set => _enabledBy = value;
        }
        public int OldUserID
        {
            get => _oldUserID;
            set => _oldUserID = value;
        }
        public string DisabledBy
        {
            get => _disabledBy;
            set => _disabledBy = value;
        }
        public string CollectorCode
        {
            get => _collectorCode;
            set => _collectorCode = value;
        }
        /// <summary>
        /// Starts as the empty list from the field initializer, but Copy leaves it null when the
        /// source WebUser has no roles.
        /// </summary>
        public List<WebUserRoleData> Roles
        {
            get => _roles;
            set => _roles = value;
        }
        public List<ContactMethod> ContactMethods
        {
            get => _contactMethods;
            set => _contactMethods = value;
        }

        /// <summary>
        /// Creates an empty record and fills it through Copy, which also writes empty strings into
        /// null fields of the WebUser passed in.
        /// </summary>
        public static WebUserData Parse(WebUser webUser)
        {
            WebUserData webUserData = new WebUserData();
            webUserData.Copy(webUser);
            return webUserData;
        }
        /// <summary>
        /// These initializers run before any constructor body, so both lists start empty and
        /// non-null.
        /// </summary>
        private List<WebUserRoleData> _roles = new List<WebUserRoleData>();
        private List<ContactMethod> _contactMethods = new List<ContactMethod>();
        public WebUserData()
        { }
        /// <summary>
        /// Every column read here must exist in the row and hold the type it is cast to. A database
        /// null becomes an empty string or 0 for most fields. The three dates, EnabledBy and
        /// InboundBillToAccountNumber stay at their null defaults instead.
        /// </summary>
        public WebUserData(System.Data.DataRow dr)
        {
            if (dr["UserID"] != DBNull.Value)
                this.UserID = (int)dr["UserID"];
            else
                this.UserID = 0;

            if (dr["Username"] != DBNull.Value)
                this.Username = (string)dr["Username"];
            else
                this.Username = string.Empty;

            if (dr["PersonID"] != DBNull.Value)
                this.PersonID = (int)dr["PersonID"];
            else
                this.PersonID = 0;

            if (dr["CollectorCode"] != DBNull.Value)
                this.CollectorCode = (string)dr["CollectorCode"];
            else
                this.CollectorCode = string.Empty;

            if (dr["Comment"] != DBNull.Value)
                this.Comment = (string)dr["Comment"];
            else
                this.Comment = string.Empty;

            if (dr["DisabledBy"] != DBNull.Value)
                this.DisabledBy = (string)dr["DisabledBy"];
            else
                this.DisabledBy = string.Empty;

            if (dr["DisabledDate"] != DBNull.Value)
                this.DisabledDate = (DateTime)dr["DisabledDate"];

            if (dr["EnabledBy"] != DBNull.Value)
                this.EnabledBy = (string)dr["EnabledBy"];

            if (dr["EnabledDate"] != DBNull.Value)
                this.EnabledDate = (DateTime)dr["EnabledDate"];

            if (dr["GroupCode"] != DBNull.Value)
                this.GroupCode = (string)dr["GroupCode"];
            else
                this.GroupCode = string.Empty;

            if (dr["InboundBillToAccountNumber"] != DBNull.Value)
                this.InboundBillToAccountNumber = (int)dr["InboundBillToAccountNumber"];

            if (dr["LastLogonDate"] != DBNull.Value)
                this.LastLogonDate = (DateTime)dr["LastLogonDate"];

            if (dr["MainAccountNumber"] != DBNull.Value)
                this.MainAccountNumber = (int)dr["MainAccountNumber"];
            else
                this.MainAccountNumber = 0;

            if (dr["Site"] != DBNull.Value)
                this.Site = (string)dr["Site"];
            else
                this.Site = string.Empty;

            if (dr["FirstName"] != DBNull.Value)
                this.FirstName = (string)dr["FirstName"];
            else
                this.FirstName = string.Empty;

            if (dr["LastName"] != DBNull.Value)
                this.LastName = (string)dr["LastName"];
            else
                this.LastName = string.Empty;

            if (dr["Email"] != DBNull.Value)
                this.Email = (string)dr["Email"];
            else
                this.Email = string.Empty;

            if (dr["Website"] != DBNull.Value)
                this.Website = (string)dr["Website"];
            else
                this.Website = string.Empty;

            if (dr["Address1"] != DBNull.Value)
                this.RegisteredAddress1 = (string)dr["Address1"];
            else
                this.RegisteredAddress1 = string.Empty;

            if (dr["Address2"] != DBNull.Value)
                this.RegisteredAddress2 = (string)dr["Address2"];
            else
                this.RegisteredAddress2 = string.Empty;

            if (dr["City"] != DBNull.Value)
                this.RegisteredCity = (string)dr["City"];
            else
                this.RegisteredCity = string.Empty;

            if (dr["PostalCode"] != DBNull.Value)
                this.RegisteredZip = (string)dr["PostalCode"];
            else
                this.RegisteredZip = string.Empty;

            if (dr["StateProvinceCode"] != DBNull.Value)
                this.RegisteredState = (string)dr["StateProvinceCode"];
            else
                this.RegisteredState = string.Empty;

            if (dr["Country"] != DBNull.Value)
                this.RegisteredCountry = (string)dr["Country"];
            else
                this.RegisteredCountry = string.Empty;

            // A missing country defaults to ID 1, not 0 like the other integer columns.
            if (dr["CountryID"] != DBNull.Value)
                this.RegisteredCountryID = (int)dr["CountryID"];
            else
                this.RegisteredCountryID = 1;

            if (dr["CompanyName"] != DBNull.Value)
                this.RegisteredCompany = (string)dr["CompanyName"];
            else
                this.RegisteredCompany = string.Empty;

            if (dr["OldUserID"] != DBNull.Value)
                this.OldUserID = (int)dr["OldUserID"];
            else
                this.OldUserID = 0;

            // No column is read for Fax, so it is always empty after this constructor.
            this.Fax = string.Empty;

            if (dr["Phone"] != DBNull.Value)
                this.Phone = (string)dr["Phone"];
            else
                this.Phone = string.Empty;
        }
        /// <summary>
        /// Lowercases and trims both sides before comparing, so " Admin" matches "admin ". Roles
        /// must be non-null, and each role name must be non-null too.
        /// </summary>
        public bool hasRole(string role)
        {
            foreach (WebUserRoleData wurd in Roles)
            {
                if (wurd.RoleName.ToLower().Trim() == role.ToLower().Trim())
                    return true;
            }

            return false;
        }
        /// <summary>
        /// Mutates the WebUser passed in. Null strings in its Person, Address and Customer parts
        /// are first replaced with empty strings, so the Trim calls below cannot throw on them. The
        /// nested objects themselves, along with Username, Site and Password, must be non-null.
        /// </summary>
        public void Copy(WebUser webUser)
        {
            if (webUser.Person.FirstName == null)
                webUser.Person.FirstName = string.Empty;

            if (webUser.Person.LastName == null)
                webUser.Person.LastName = string.Empty;

            if (webUser.Person.Fax == null)
                webUser.Person.Fax = string.Empty;

            if (webUser.Person.Email == null)
                webUser.Person.Email = string.Empty;

            if (webUser.Person.Phone.Number == null)
                webUser.Person.Phone.Number = string.Empty;

            if (webUser.Person.Phone.Extension == null)
                webUser.Person.Phone.Extension = string.Empty;

            if (webUser.Person.Address.Address1 == null)
                webUser.Person.Address.Address1 = string.Empty;

            if (webUser.Person.Address.Address2 == null)
                webUser.Person.Address.Address2 = string.Empty;

            if (webUser.Person.Address.City == null)
                webUser.Person.Address.City = string.Empty;

            if (webUser.Person.Address.StateProvince.StateProvinceCode == null)
                webUser.Person.Address.StateProvince.StateProvinceCode = string.Empty;

            if (webUser.Person.Address.PostalCode == null)
                webUser.Person.Address.PostalCode = string.Empty;

            if (webUser.Person.Address.Country.Value == null)
                webUser.Person.Address.Country.Value = string.Empty;

            if (webUser.Customer.Name == null)
                webUser.Customer.Name = string.Empty;

            if (webUser.Customer.SalesRep == null)
                webUser.Customer.SalesRep = string.Empty;

            if (webUser.Customer.WebsiteUrl == null)
                webUser.Customer.WebsiteUrl = string.Empty;

            this.RegisterDate = webUser.SetupDate;
            this.EnabledBy = webUser.EnabledBy;
            this.EnabledDate = webUser.EnabledDate;
            this.LastLogonDate = webUser.LastLogonDate;
            this.DisabledBy = webUser.DisabledBy;
            this.DisabledDate = webUser.DisabledDate;

            // Username, Site and Password are trimmed here, and Username is trimmed again by its
            // setter. Fax is trimmed only by its own setter.
            this.UserID = webUser.ID;
            this.Username = webUser.Username.Trim();
            this.Site = webUser.Site.Trim();
            this.Password = webUser.Password.Trim();
            this.FirstName = webUser.Person.FirstName.Trim();
            this.LastName = webUser.Person.LastName.Trim();
            this.Fax = webUser.Person.Fax;
            this.Email = webUser.Person.Email.Trim();
            // Number and extension are joined with a space and the result is trimmed. For example,
            // " 5550100 " with extension "12" gives "5550100 12", and with an empty extension
            // gives "5550100".
            this.Phone = (webUser.Person.Phone.Number.Trim() + " " + webUser.Person.Phone.Extension).Trim();
            this.RegisteredAddress1 = webUser.Person.Address.Address1.Trim();
            this.RegisteredAddress2 = webUser.Person.Address.Address2.Trim();
            this.RegisteredCity = webUser.Person.Address.City.Trim();
            this.RegisteredState = webUser.Person.Address.StateProvince.StateProvinceCode.Trim();
            this.RegisteredZip = webUser.Person.Address.PostalCode.Trim();
            this.RegisteredCountry = webUser.Person.Address.Country.Value.Trim();
            this.RegisteredCountryID = webUser.Person.Address.Country.ID;
            // Comment, GroupCode and CollectorCode are copied without trimming and may be null.
            this.Comment = webUser.Comment;
            this.MainAccountNumber = webUser.Customer.AccountNumber;
            this.InboundBillToAccountNumber = webUser.Customer.InboundBillToAccountNumber;
            this.GroupCode = webUser.Customer.GroupCode;
            this.CollectorCode = webUser.Customer.CollectorCode;
            this.RegisteredCompany = webUser.Customer.Name.Trim();
            this.Website = webUser.Customer.WebsiteUrl.Trim();

            // Roles and ContactMethods are reset to null and recreated only when the source has at
            // least one entry, so an empty source list leaves null. Each entry is rebuilt as a new
            // object.
            this.Roles = null;
            if (webUser.Roles != null)
            {
                foreach (WebRole role in webUser.Roles)
                {
                    if (Roles == null)
                        Roles = new List<WebUserRoleData>();
                    Roles.Add(new WebUserRoleData(role.ID, role.RoleName));
                }
            }
            this.ContactMethods = null;
            if (webUser.ContactMethods != null)
            {
                foreach (ContactMethod cm in webUser.ContactMethods)
                {
                    if (this.ContactMethods == null)
                        this.ContactMethods = new List<ContactMethod>();
                    this.ContactMethods.Add(new ContactMethod(cm.Name, cm.Value));
                }
            }

            // The comparison uses the untrimmed, case-sensitive Site, so "BRILAZO " does not
            // match. For any other site, OldUserID keeps its current value, which is 0 on a record
            // fresh from Parse.
            if (webUser.Site == "BRILAZO")
            {
                this.OldUserID = webUser.OldUserID;
            }
        }

        /// <summary>
        /// Builds a new WebUser with fresh Person, Address and Customer objects. PersonID is not
        /// carried over. Phone is written whole into Number, so a number and extension joined by
        /// Copy are not split apart again.
        /// </summary>
        public WebUser ToWebUser()
        {
            WebUser webUser = new WebUser();
            webUser.SetupDate = this.RegisterDate;
            webUser.EnabledBy = this.EnabledBy;
            webUser.EnabledDate = this.EnabledDate;
            webUser.LastLogonDate = this.LastLogonDate;
            webUser.DisabledBy = this.DisabledBy;
            webUser.DisabledDate = this.DisabledDate;
            // GroupCode is set both on the WebUser and on its Customer.
            webUser.GroupCode = this.GroupCode;

            webUser.ID = this.UserID;
            webUser.Username = this.Username;
            webUser.Site = this.Site;
            webUser.Password = this.Password;
            webUser.Person = new PersonBase();
            webUser.Person.FirstName = this.FirstName;
            webUser.Person.LastName = this.LastName;
            webUser.Person.Fax = this.Fax;
            webUser.Person.Email = this.Email;
            webUser.Person.Phone.Number = this.Phone;
            webUser.Person.Address = new Address();
            webUser.Person.Address.Address1 = this.RegisteredAddress1;
            webUser.Person.Address.Address2 = this.RegisteredAddress2;
            webUser.Person.Address.City = this.RegisteredCity;
            webUser.Person.Address.StateProvince.StateProvinceCode = this.RegisteredState;
            webUser.Person.Address.PostalCode = this.RegisteredZip;
            webUser.Person.Address.Country.Value = this.RegisteredCountry;
            webUser.Person.Address.Country.ID = this.RegisteredCountryID;
            webUser.Comment = Comment;

            webUser.Customer = new Customer();
            webUser.Customer.AccountNumber = this.MainAccountNumber;
            // A null InboundBillToAccountNumber becomes 0 in the rebuilt Customer.
            webUser.Customer.InboundBillToAccountNumber = 0;
            if (InboundBillToAccountNumber.HasValue)
                webUser.Customer.InboundBillToAccountNumber = InboundBillToAccountNumber.Value;

            webUser.Customer.GroupCode = this.GroupCode;
            webUser.Customer.CollectorCode = this.CollectorCode;
            webUser.Customer.Name = this.RegisteredCompany;
            webUser.Customer.WebsiteUrl = this.Website;

            // The role and contact lists on the new WebUser are created only when this record has
            // entries to add.
            if (this.Roles != null)
            {
                foreach (WebUserRoleData role in this.Roles)
                {
                    if (webUser.Roles == null)
                        webUser.Roles = new List<WebRole>();
                    webUser.Roles.Add(new WebRole(role.ID, role.RoleName));
                }
            }
            if (this.ContactMethods != null)
            {
                foreach (ContactMethod cm in this.ContactMethods)
                {
                    if (webUser.ContactMethods == null)
                        webUser.ContactMethods = new List<ContactMethod>();
					webUser.ContactMethods.Add(new ContactMethod(cm.Name, cm.Value));
                }
            }
            // OldUserID is copied regardless of Site, unlike in Copy.
            webUser.OldUserID = this.OldUserID;
            return webUser;
        }
    }

    public class WebUserRoleData
    {
        private int _webUserID;
        private string _roleName;

        public WebUserRoleData()
        { }
        public int ID { get; set; }

        /// <summary>
        /// Reads PermissionID, PermissionName and UserID with direct casts, so each column must be
        /// present and non-null. A DBNull value fails the cast.
        /// </summary>
        public WebUserRoleData(DataRow dr)
        {
            this.ID = (int)dr["PermissionID"];
            this.RoleName = (string)dr["PermissionName"];
            this.WebUserId = (int)dr["UserID"];
        }
        /// <summary>
        /// Used by Copy, where only a role's ID and name are available, so WebUserId stays 0.
        /// </summary>
        public WebUserRoleData(int ID, string roleName)
        {
            this.ID = ID;
            this.RoleName = roleName;
        }
        public int WebUserId
        {
            get => _webUserID;
            set => _webUserID = value;
        }
        public string RoleName
        {
            get => _roleName;
            set => _roleName = value;
        }
    }
}
