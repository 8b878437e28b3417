/*
 * Carries a folio's reservation, ids, stay dates, room, pension and guest names as plain settable
 * data, with each guest name wrapped in its own small view object.
 */
using Velrevex.Data.Model.Onburo;
using System;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Services.POSServices
{
    public class POSFolioView
    {
        public Rez Rez { get; set; }
        public int RezId { get; set; }
        public int FolioId { get; set; }
        public DateTime CheckInDate { get; set; }
        public DateTime CheckOutDate { get; set; }
        public string RoomNumber { get; set; }

        /// <summary>
        /// Pension and BaseGuest can be assigned only from code in this assembly; code elsewhere
        /// can read them but not set them.
        /// </summary>
        public string Pension { get; internal set; }
        public int PensionId { get; set; }
        public string BaseGuest { get; internal set; }
        public List<POSFolioGuestsView> POSFolioGuestsViewList { get; set; }
    }

    public class POSFolioGuestsView
    {
        public string GuestNameSurname { get; set; }
    }
}
