/*
 * Holds an error number, message and source for reporting a SOAP error.
 */
namespace Miritro.Business.Models
{
    public class SoapError
    {
        public int ErrorNumber { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorSource { get; set; }
    }
}
