/*
 * Customer that groups sub-account customers. SubAccountCollection stays null until it is
 * assigned.
 */
using System.Collections.Generic;

namespace Miritro.Business.Models
{
    public class MasterAccount : Customer
    {
        public List<Customer> SubAccountCollection { get; set; }
        public MasterAccount()
        {
        }
    }
}
