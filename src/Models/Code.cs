/*
 * Holds a code and its description on top of the base ID. Accessorial extends it, and the
 * Accessorial comparers sort on its two fields.
 */
namespace Miritro.Business.Models
{
    public class Code : BusinessObjectBase
    {
        public string code { get; set; }
        public string description { get; set; }

        public Code() { }

        public Code(string theCode, string theDescription)
        {
            code = theCode;
            description = theDescription;
        }
    }
   
}
