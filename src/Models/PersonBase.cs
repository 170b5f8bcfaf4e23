/*
 * Person name, address and contact details, used as the base of Employee and SalesPerson and as
 * the Person of a web user. The constructor creates Address and Phone, so neither is null at
 * first.
 */
using System;
using System.Linq;

namespace Miritro.Business.Models
{
    public class PersonBase
    {

        
        public string FirstName { get; set; }
        public string LastName { get; set; }

        /// <summary>
        /// Always joins with one space, even when a part is empty; a first name alone such as "X"
        /// gives "X ".
        /// </summary>
        public string FullName
        {
            get
            {
                return this.FirstName + " " + this.LastName;
            }
        }
        public Address Address { get; set; }
        public PhoneBase Phone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }

        /// <summary>
        /// Splits at the first space, so "A B C" gives FirstName "A" and LastName "B C". Text
        /// without a space becomes FirstName with an empty LastName. fullName must not be null.
        /// </summary>
        public void SetName(string fullName)
        {
            if (fullName.Contains(" "))
            {
                this.FirstName = fullName.Substring(0, fullName.IndexOf(" "));
                this.LastName = fullName.Substring(fullName.IndexOf(" ") + 1);
            }
            else
            {
                this.FirstName = fullName;
                this.LastName = "";
            }
        }
        public PersonBase() {
            this.Address = new Address();
            this.Phone = new PhoneBase();
        }
        
    }
}
