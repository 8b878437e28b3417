/*
 * XmlSerializer model of the room inventory reply: one Hotel whose RoomTypes wrapper lists
 * RoomType elements, each carrying Code and Name as attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Velrevex.Data.Model.EntegrasyonlarClass.BookLogic.Api
{
    /// <summary>The channel's reply to the room inventory request: the hotel's room types.</summary>
    [XmlRoot("RoomsInventoryRS")]
    public class RoomsInventoryRS
    {
        public RoomsInventoryHotel Hotel { get; set; }
    }

    public class RoomsInventoryHotel
    {
        /// <summary>
        /// Children are named RoomType; the list starts empty, so a reply with no room types leaves
        /// it empty rather than null.
        /// </summary>
        [XmlArrayItem("RoomType")]
        public List<RoomsInventoryRoomType> RoomTypes { get; set; } = new List<RoomsInventoryRoomType>();
    }

    public class RoomsInventoryRoomType
    {
        [XmlAttribute]
        public string Code { get; set; }
        [XmlAttribute]
        public string Name { get; set; }
    }
}
