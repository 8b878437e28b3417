using System.Collections.Generic;
using System.Xml.Serialization;

namespace Velrevex.Data.Model.EntegrasyonlarClass.BookLogic.Api
{
    /// <summary>The channel's reply to the booking sync request: the hotel's bookings.</summary>
    [XmlRoot("syncBookingRS")]
    public class syncBookingRS
    {
        public syncBookingHotel Hotel { get; set; }
    }

    public class syncBookingHotel
    {
        [XmlArrayItem("Booking")]
        public List<syncBooking> Bookings { get; set; } = new List<syncBooking>();
    }

    public class syncBooking
    {
        [XmlAttribute]
        public string TravelagentName { get; set; }
        /// <summary>The booking's record locator and service number (sent back in markSendRQ).</summary>
        [XmlAttribute]
        public string PnrID { get; set; }
        [XmlAttribute]
        public string Service { get; set; }
    }

    /// <summary>Answer to markSendRQ (the booking was taken): Hotel/Booking/Message is "success".</summary>
    public class markSendRS
    {
        public markSendHotel Hotel { get; set; }
    }

    public class markSendHotel
    {
        public markSendBooking Booking { get; set; }
    }

    public class markSendBooking
    {
        public string Message { get; set; }
    }
}
