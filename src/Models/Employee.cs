/*
 * Terminal employee extending PersonBase with a title, terminal code, cell phone, and hire and
 * termination dates.
 */
using System;

namespace Miritro.Business.Models
{
    public class Employee : PersonBase
    {
        public string Title { get; set; }
        public string TerminalCode { get; set; }
        public string CellPhone { get; set; }
        public DateTime HireDate { get; set; }
        public DateTime TerminatonDate { get; set; }

        /// <summary>
        /// Both dates start at DateTime.MinValue, which callers can test for to find a date that
        /// was never set.
        /// </summary>
        public Employee()
        {
            this.HireDate = DateTime.MinValue;
            this.TerminatonDate = DateTime.MinValue;
        }
    }
}
