namespace Miritro.Business.Models
{
    public class PhoneBase
    {
        public string Number { get; set; }
        public string Extension { get; set; }
        public PhoneBase() { 
      
        }
    }
}
