using System;

namespace CylaLia.Models
{
    /// <summary>
    /// One line of the charging records page.
    /// </summary>
    public class ChargingRecord
    {
        public int DeviceId { get; set; }

        public DateTime StartTime { get; set; }

        /// <summary>
        /// Whole minutes from start to end.
        /// </summary>
        public int ChargingTime { get; set; }

        public double Amount { get; set; }

        /// <summary>
        /// The last record draws no timeline below it.
        /// </summary>
        public bool IsLast { get; set; }
    }
}
