/*
 * Describes a company as plain properties: name, attention name, address, phone, fax, email and
 * website. Nothing is created by default, so address and Phone start null.
 */
namespace Miritro.Business.Models
{
    public class CompanyBase
    {
        public string Name { get; set; }
        public string AttnName { get; set; }
        public Address address { get; set; }
        public PhoneBase Phone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string WebsiteUrl { get; set; }
    }
}
