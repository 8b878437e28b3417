/*
 * Holds one record of two integer IDs, three timestamps, two flags and two double values, with no
 * behavior of its own.
 */
using System;

namespace Velrevex.Data.PostgreSQLCopyHelper
{
    public class NotifyTest
    {
        /// <summary>
        /// Unset properties keep their defaults: zero for numbers, false for flags, and
        /// DateTime.MinValue for the timestamps.
        /// </summary>
        public int ID { get; set; }
        public int ParentID { get; set; }
        public DateTime ConnectionTime { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime FinishTime { get; set; }
        public bool gitti { get; set; }
        public bool geldi { get; set; }
        public double sure1 { get; set; }
        public double sure2 { get; set; }
    }
}
