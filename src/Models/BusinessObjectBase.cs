/*
 * Abstract base that gives business objects an integer ID; Code, and through it Accessorial,
 * inherit this ID.
 */
namespace Miritro.Business.Models
{
    public abstract class BusinessObjectBase
    {
        public int ID { get; set; }
    }
}
