/*
 * Holds one cost line as plain properties: overhead cost, drive and stop minutes, weight, terminal
 * and dock codes, and comments.
 */
namespace Miritro.Business.Models
{
    public class CostDetail
    {
        public string Description { get; set; }
        public decimal OverheadCost { get; set; }
        public decimal DriveMinutes { get; set; }
        public decimal StopMinutes { get; set; }
        public decimal Weight { get; set; }
        public string TerminalCode { get; set; }
        public string DockCode { get; set; }
        public string Comments { get; set; }
    }
}
