/*
 * Reads web users, their roles and contact methods, authentication details and customer account
 * hierarchies through SQL Server stored procedures, and writes tracking request logs. Every query
 * runs on the Enterprise Library SqlDatabase inherited through BusinessCommonDataGeneric, which is
 * built from the connection string given to the constructor. GetAuthUser heads the main chain. It
 * reads the auth row and calls GetWebUser, which in turn calls GetRolesByUserId and
 * GetContactMethodsByUserID. It then calls RetrieveAccountsByUser, which reads a group, reads a
 * stored XML account list for manual-account users, or looks up the user's master account number.
 * The class holds no fields of its own, so each call builds and disposes its own commands.
 */
using Miritro.Business.Interfaces;
using Miritro.Business.Models;
using Miritro.Business.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Xml;


namespace Miritro.Business.Data
{
    internal class BusinessCommonData : BusinessCommonDataGeneric, ICommonDataServiceContract
    {
        /// <summary>
        /// Hands the connection string to the Enterprise Library SqlDatabase base, and every
        /// command in this class runs against it.
        /// </summary>
        public BusinessCommonData(string connectionString) : base(connectionString)
        { }
        public WebUser GetWebUser(string username)
        {
            // GetStoredProcCommand assigns the trailing arguments to the procedure's parameters by
            // position. The order here and in every call below must therefore match the
            // procedure's parameter order.
            using (DbCommand dbCommand = GetStoredProcCommand(
                "WebUserGetByUserName", username))
            {
                using (DataSet dsWebUserRecords = ExecuteDataSet(dbCommand))
                {
                    // Only the first returned row is used, and any further rows for the same
                    // username are ignored.
                    if (dsWebUserRecords.Tables[0].Rows.Count > 0)
                    {
                        WebUserData webuser = new WebUserData(dsWebUserRecords.Tables[0].Rows[0]);
                        // Roles and contact methods come from two further queries keyed on the
                        // UserID read from the row, so a found user costs three round trips in
                        // all.
                        webuser.Roles = GetRolesByUserId(webuser.UserID);
                        webuser.ContactMethods = GetContactMethodsByUserID(webuser.UserID);
                        return webuser.ToWebUser();
                    }
                }
            }

            // An unmatched username yields a default-constructed WebUser rather than null, so
            // GetAuthUser always receives an object from this call.
            return new WebUser();
        }

        public AuthUser GetAuthUser(string username)
        {

            using (DbCommand dbCommand = GetStoredProcCommand("TT_GetAuthUserByUsername", username))
            {
                using (IDataReader idrAuth = ExecuteReader(dbCommand))
                {
                    // The loop returns on its first pass, so only the first row becomes an
                    // AuthUser. When the procedure yields no rows, control falls through to the
                    // null return below.
                    while (idrAuth.Read())
                    {
                        string secret = idrAuth["SharedSecret"].ToString();
                        string fbaUID = idrAuth["FBAUserID"].ToString();
                        // Mask must be a string that parses as an integer or this throws. Each
                        // flag below tests one bit; inspection and WI share the ViewInspection bit.
                        int permissionMask = int.Parse(idrAuth["Mask"].ToString());
                        bool manualAcct = (permissionMask & (int)Permission.BRILAZOAppPermission.ManualAccount) != 0;

                        // Runs the separate web-user lookup by the same username. Its result feeds
                        // both the WebUser property and the account group lookup in the
                        // initializer.
                        WebUser webUser = this.GetWebUser(username);

                        // Each CanView flag is one bit of the mask, except CanViewPOD, which is
                        // true for every user. For example, a mask with only the ViewBOL bit set
                        // gives CanViewBOL and CanViewPOD true and every other flag false.
                        // ManualAccount then decides which path RetrieveAccountsByUser takes.
                        AuthUser authUser = new AuthUser
                        {
                            FBAUserID = fbaUID,
                            SharedSecret = secret,
                            PermissionMask = permissionMask,
                            CanViewPOD = true,
                            ManualAccount = manualAcct,
                            CanViewBOL = (permissionMask & (int)Permission.BRILAZOAppPermission.ViewBOL) != 0,
                            CanViewInvoice = (permissionMask & (int)Permission.BRILAZOAppPermission.InvoiceReport) != 0,
                            CanViewInspection = (permissionMask & (int)Permission.BRILAZOAppPermission.ViewInspection) != 0,
                            CanViewWI = (permissionMask & (int)Permission.BRILAZOAppPermission.ViewInspection) != 0,
                            AccountGroup = this.RetrieveAccountsByUser(webUser, manualAcct),
                            WebUser = webUser
                        };

                        return authUser;
                    }
                }
            }

            return null;
        }
        /// <summary>
        /// Returns the first row's PropertyValue, or an empty string when no row matches. A
        /// database null also becomes an empty string, because DBNull.ToString() returns
        /// string.Empty.
        /// </summary>
        public string RetrieveExtendedPropertyValue(string username, string propertyName)
        {
            using (DbCommand dbCommand = GetStoredProcCommand("aspnet_ExtendedProperties_GetPropertyValue",
                username, propertyName))
            {
                using (IDataReader idrProperty = ExecuteReader(dbCommand))
                {
                    if (idrProperty.Read())
                    {
                        return idrProperty["PropertyValue"].ToString();
                    }

                    return string.Empty;
                }
            }
        }
        /// <summary>
        /// A non-empty GroupCode takes precedence over the manual-account flag and loads the
        /// group's accounts instead. The flag only matters on the username path.
        /// </summary>
        public AccountGroup RetrieveAccountsByUser(WebUser usr, bool manualAccount)
        {
            if (!string.IsNullOrEmpty(usr.GroupCode))
            {
                // An empty account number is passed, so RetrieveAccounts has no single-account
                // fallback if the group returns no rows.
                return this.RetrieveAccounts(usr.GroupCode, string.Empty);
            }

            return this.RetrieveAccountsByUser(usr.Username, manualAccount);
        }
        /// <summary>
        /// Without the manual-account permission, the result is the user's master account plus its
        /// sub accounts. With it, an XML AccountGroup stored in the user's extended properties is
        /// read, each entry is refreshed from the database, and the user's master account is put
        /// first.
        /// </summary>
        private AccountGroup RetrieveAccountsByUser(string username, bool manualAcctPermission)
        {
            AccountGroup ag = new AccountGroup { MasterAccountCollection = new List<MasterAccount>() };
            if (manualAcctPermission)
            {
                //User needs to manage their account preferences manually.
                //Try and retrieve this from the extended properties.
                string agData = this.RetrieveExtendedPropertyValue(username, "AccountGroup");
                // Only a value starting with the AccountGroup root element is deserialized.
                // Anything else leaves the empty list created above, which is non-null, so the
                // fallback further down does not run.
                if (!string.IsNullOrEmpty(agData) && agData.StartsWith("<AccountGroup"))
                {
                    ag = XMLHelper.DeserializeObject<AccountGroup>(agData);
                }

                // The master account number is looked up by username. A null from
                // RetrieveMasterAccount skips both the refresh and the insert, so the stored list
                // is returned as read.
                MasterAccount masterAccount = this.RetrieveMasterAccount(this.GetMasterAccountNumber(username));
                if (masterAccount != null && ag.MasterAccountCollection != null)
                {
                    //Ensure that the Master Account is at the top of the list.
                    for (int i = 0; i < ag.MasterAccountCollection.Count; i++)
                    {
                        // Each stored entry is re-read by its account number. Entries with no
                        // match in the database keep their deserialized data.
                        MasterAccount ma = this.RetrieveMasterAccount(ag.MasterAccountCollection[i].AccountNumber.ToString());
                        if (ma != null)
                        {
                            //Keep original Master Account number, but load it with the refreshed data.
                            ag.MasterAccountCollection[i] = ma;
                        }
                    }

                    // For example, a stored list A, B with master M becomes M, A, B. With no
                    // stored XML, the empty list becomes just M. Entries refreshed this way get no
                    // sub accounts loaded.
                    ag.MasterAccountCollection.Insert(0, masterAccount);
                }
                else if (ag.MasterAccountCollection == null)
                {
                    // Reached only when deserialization produced a null collection. The user then
                    // gets the same lookup as a user without the permission.
                    ag = this.RetrieveAccounts(string.Empty, this.GetMasterAccountNumber(username));
                }
            }
            else
            {
                ag = this.RetrieveAccounts(string.Empty, this.GetMasterAccountNumber(username));
            }

            return ag;
        }
        /// <summary>
        /// Returns null when no account matches.
        /// </summary>
        public MasterAccount RetrieveMasterAccount(string accountNumber)
        {
            // Looks up a single master account with a null group code argument, and converts only
            // the first row.
            using (DbCommand dbCommand = GetStoredProcCommand("Select_CoyoteAccountDetail", CoyoteAccountType.Master, accountNumber, null))
            {
                using (DataSet dsCust = ExecuteDataSet(dbCommand))
                {
                    if (dsCust.Tables.Count > 0 && dsCust.Tables[0].Rows.Count > 0)
                    {
                        Coyote_CustData cd = new Coyote_CustData();
                        cd.Parse(dsCust.Tables[0].Rows[0]);
                        return cd.ToMasterAccount();
                    }

                    return null;
                }
            }
        }
        /// <summary>
        /// A non-empty groupCode wins: every group row becomes a master account, and accountNumber
        /// is used only if the group returns nothing. With no groupCode, accountNumber alone gives
        /// at most one master account. With both empty, the result is an empty list and no query
        /// runs.
        /// </summary>
        public AccountGroup RetrieveAccounts(string groupCode, string accountNumber)
        {
            AccountGroup ag = new AccountGroup { MasterAccountCollection = new List<MasterAccount>() };
            if (!string.IsNullOrEmpty(groupCode))
            {
                ag.GroupCode = groupCode;
                using (DbCommand dbCommand = GetStoredProcCommand("Select_CoyoteAccountDetail", CoyoteAccountType.Group, accountNumber, groupCode))
                {
                    using (DataSet dsCust = ExecuteDataSet(dbCommand))
                    {
                        if (dsCust.Tables.Count > 0 && dsCust.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsCust.Tables[0].Rows)
                            {
                                Coyote_CustData cd = new Coyote_CustData();
                                cd.Parse(dr);
                                ag.MasterAccountCollection.Add(cd.ToMasterAccount());
                            }
                        }
                        else if (!string.IsNullOrEmpty(accountNumber))
                        {
                            // Fallback when the group query returned no table or no rows.
                            MasterAccount ma = this.RetrieveMasterAccount(accountNumber);
                            if (ma != null)
                            {
                                ag.MasterAccountCollection.Add(ma);
                            }
                        }
                    }
                }
            }
            else if (!string.IsNullOrEmpty(accountNumber))
            {
                MasterAccount ma = this.RetrieveMasterAccount(accountNumber);
                if (ma != null)
                {
                    ag.MasterAccountCollection.Add(ma);
                }
            }

            // Runs one Children query per master account, so a group of three masters costs one
            // group query plus three child queries. Every master ends with a non-null, possibly
            // empty, SubAccountCollection.
            foreach (MasterAccount ma in ag.MasterAccountCollection)
            {
                ma.SubAccountCollection = new List<Customer>();
                using (DbCommand dbCommand = GetStoredProcCommand("Select_CoyoteAccountDetail", CoyoteAccountType.Children, ma.AccountNumber, null))
                {
                    using (DataSet dsCust = ExecuteDataSet(dbCommand))
                    {
                        if (dsCust.Tables.Count > 0 && dsCust.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsCust.Tables[0].Rows)
                            {
                                Coyote_CustData cd = new Coyote_CustData();
                                cd.Parse(dr);
                                // Child rows are converted with ToMasterAccount and added to a
                                // List<Customer>. This compiles only because MasterAccount
                                // converts to Customer.
                                ma.SubAccountCollection.Add(cd.ToMasterAccount());
                            }
                        }
                    }
                }
            }

            return ag;
        }

        public string GetMasterAccountNumber(string userName)
        {
            using (DbCommand dbCommand = GetStoredProcCommand("BOLMasterAccountNuberGet",
                                                              userName))
            {
                // Returns the first column of the first result row as a string.
                return this.ExecuteScalar(dbCommand).ToString();
            }
        }
        /// <summary>
        /// Builds one WebUserRoleData per row of the first result table. A user with no permissions
        /// gets an empty list, not null.
        /// </summary>
        public List<WebUserRoleData> GetRolesByUserId(int userID)
        {
            List<WebUserRoleData> list = new List<WebUserRoleData>();
            using (DbCommand dbCommand = GetStoredProcCommand(
                                                              "WebUserPermissionGetByUserID",
                                                              userID))
            {
                using (DataSet dsRoles = ExecuteDataSet(dbCommand))
                {
                    foreach (DataRow dr in dsRoles.Tables[0].Rows)
                    {
                        list.Add(new WebUserRoleData(dr));
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Follows the same pattern as GetRolesByUserId, producing one ContactMethod per row of the
        /// first table.
        /// </summary>
        public List<ContactMethod> GetContactMethodsByUserID(int userID)
        {
            List<ContactMethod> contactMethods = new List<ContactMethod>();
            using (DbCommand dbCommand = GetStoredProcCommand(
                                                              "PersonMethodGetByUserID",
                                                              userID))
            {
                using (DataSet dsWebUserContacts = ExecuteDataSet(dbCommand))
                {
                    foreach (DataRow dr in dsWebUserContacts.Tables[0].Rows)
                    {
                        contactMethods.Add(new ContactMethod(dr));
                    }
                }
            }
            return contactMethods;
        }

        /// <summary>
        /// Stores the inner XML text of both documents, so neither document may be null. Returns
        /// the affected-row count that ExecuteNonQuery reports.
        /// </summary>
        public int InsertTrackingRequestLog(string username, string applicationCode, string internalUse, XmlDocument request, XmlDocument response)
        {
            using (DbCommand dbCommand = GetStoredProcCommand("TrackingRequestLogAdd",
                username, applicationCode, internalUse, request.InnerXml, response.InnerXml))
            {
                return ExecuteNonQuery(dbCommand);
            }
        }
    }

}
