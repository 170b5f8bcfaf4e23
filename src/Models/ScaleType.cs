/*
 * String constants naming the two device kinds, usable as InspectionCertificate.ScaleType values.
 */
namespace Miritro.Business.Models
{
    public class ScaleType
    {
        public const string Scale = "Scale";
        public const string Dimensionalizer = "Dimensionalizer";
    }
}
