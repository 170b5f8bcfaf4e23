/*
 * Exposes the common-data service contract by passing every call straight to a BusinessCommonData
 * repository. That repository is built once from the connection string. The methods add no checks,
 * caching or conversion, so their results, nulls and exceptions are exactly those of the
 * repository. Behaviour is changed in the data layer, not here.
 */
using System.Collections.Generic;
using System.Xml;
using Miritro.Business.Data;
using Miritro.Business.Interfaces;
using Miritro.Business.Models;

namespace Miritro.Business.Services
{
    public class BusinessCommonService : ICommonDataServiceContract
    {
        /// <summary>
        /// Can be set only in the constructor and is visible within the assembly.
        /// </summary>
        internal BusinessCommonData _repo { get; private set; }
        
        /// <summary>
        /// Each service instance owns its own repository for the given connection string.
        /// </summary>
        public BusinessCommonService(string connectionString) => this._repo = new BusinessCommonData(connectionString);

        public WebUser GetWebUser(string username)
        {
            return _repo.GetWebUser(username);
        }

        public AuthUser GetAuthUser(string username)
        {
            return _repo.GetAuthUser(username);
        }

        public string RetrieveExtendedPropertyValue(string username, string propertyName)
        {
            return _repo.RetrieveExtendedPropertyValue(username, propertyName);
        }

        /// <summary>
        /// The permission flag is passed through unchanged; this layer does not interpret it.
        /// </summary>
        public AccountGroup RetrieveAccountsByUser(WebUser usr, bool manualAcctPermission)
        {
            return _repo.RetrieveAccountsByUser(usr, manualAcctPermission);
        }

        public MasterAccount RetrieveMasterAccount(string accountNumber)
        {
            return _repo.RetrieveMasterAccount(accountNumber);
        }

        public AccountGroup RetrieveAccounts(string groupCode, string accountNumber)
        {
            return _repo.RetrieveAccounts(groupCode, accountNumber);
        }

        public string GetMasterAccountNumber(string username)
        {
            return _repo.GetMasterAccountNumber(username);
        }

        public List<WebUserRoleData> GetRolesByUserId(int userID)
        {
            return _repo.GetRolesByUserId(userID);
        }

        public List<ContactMethod> GetContactMethodsByUserID(int userID)
        {
            return _repo.GetContactMethodsByUserID(userID);
        }

        /// <summary>
        /// Returns the repository's integer result unchanged.
        /// </summary>
        public int InsertTrackingRequestLog(string username, string applicationCode, string internalUse, XmlDocument request, XmlDocument response)
        {
            return _repo.InsertTrackingRequestLog(username, applicationCode, internalUse, request, response);
        }
    }
}
