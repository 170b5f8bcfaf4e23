/*
 * Groups master accounts under a group code and answers questions across every account in the
 * group. The master accounts and their sub accounts form a two-level tree. ContainsAccount
 * searches that tree for an account number. ToCustomerCollection flattens the tree into one sorted
 * list. Both methods treat a null MasterAccountCollection or a null SubAccountCollection as empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace Miritro.Business.Models
{
    public class AccountGroup
    {

        private string _groupCode;
        private List<MasterAccount> _masterAccountCollection;

        public string GroupCode
        {
            get { return _groupCode; }
            set { _groupCode = value; }
        }

        public List<MasterAccount> MasterAccountCollection
        {
            get { return _masterAccountCollection; }
            set { _masterAccountCollection = value; }
        }

        /// <summary>
        /// Returns true on the first match, checking each master account and then its sub accounts
        /// in order. Every customer is matched on both its AccountNumber and its
        /// InboundBillToAccountNumber.
        /// </summary>
        public bool ContainsAccount(int findAccount)
        {
            if (MasterAccountCollection != null)
            {
                foreach (MasterAccount account in MasterAccountCollection)
                {
                    if (account.AccountNumber == findAccount || account.InboundBillToAccountNumber == findAccount)
                    {
                        return true;
                    }
                    if (account.SubAccountCollection != null)
                    {
                        foreach (Customer sub in account.SubAccountCollection)
                        {
                            if (sub.AccountNumber == findAccount || sub.InboundBillToAccountNumber == findAccount)
                            {
                                return true;
                            }
                        }
                    
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A master account is added as a Customer, so master and sub accounts share one list.
        /// Nothing is removed: an account that appears under two masters appears twice.
        /// </summary>
        public List<Customer> ToCustomerCollection()
        {
            List<Customer> retVal = new List<Customer>();
            
            if (MasterAccountCollection != null)
            {
                foreach (MasterAccount parentAccount in MasterAccountCollection)
                {
                    retVal.Add(parentAccount);


                    if (parentAccount.SubAccountCollection != null)
                    {
                        foreach (Customer subAccount in parentAccount.SubAccountCollection)
                        {
                            retVal.Add(subAccount);
                        }
                    }
                }
            }

            // Sorts by Name, then by AccountNumber. For example, two accounts both named Acme,
            // numbered 205 and 101, come out as 101 then 205.
            return retVal.OrderBy(s => s.Name).ThenBy(s => s.AccountNumber).ToList<Customer>();
        }
    }
}
