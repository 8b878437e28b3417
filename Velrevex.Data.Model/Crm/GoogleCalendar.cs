using System;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Crm
{
    /// <summary>
    /// The public-holiday calendar read as JSON from the calendar service: its events, each with
    /// a title (summary) and its start and end dates.
    /// </summary>
    public class GoogleCalendar
    {
        public List<GoogleCalendarItem> Items { get; set; } = new List<GoogleCalendarItem>();
    }

    public class GoogleCalendarItem
    {
        public string Summary { get; set; }
        public GoogleCalendarTarih Start { get; set; }
        public GoogleCalendarTarih End { get; set; }
    }

    public class GoogleCalendarTarih
    {
        public DateTime Date { get; set; }
    }
}
