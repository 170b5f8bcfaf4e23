/*
 * Declares the user, authentication, account-group, lookup and logging operations that
 * BusinessCommonData implements against the database, so callers can work through this contract.
 */
using Miritro.Business.Models;
using System.Collections.Generic;
using System.Xml;

namespace Miritro.Business.Interfaces
{
    public interface ICommonDataServiceContract
    {
        WebUser GetWebUser(string username);
        /// <summary>
        /// BusinessCommonData returns null here when no authentication row exists for the username.
        /// </summary>
        AuthUser GetAuthUser(string username);
        string RetrieveExtendedPropertyValue(string username, string propertyName);
        AccountGroup RetrieveAccountsByUser(WebUser usr, bool manualAcctPermission);
        MasterAccount RetrieveMasterAccount(string accountNumber);
        AccountGroup RetrieveAccounts(string groupCode, string accountNumber);
        string GetMasterAccountNumber(string username);
        List<WebUserRoleData> GetRolesByUserId(int userID);
        List<ContactMethod> GetContactMethodsByUserID(int userID);
        int InsertTrackingRequestLog(string username, string applicationCode, string internalUse, XmlDocument request, XmlDocument response);
    }
}
