/*
 * Response envelope that pairs one hotel header with a list of guests; both start as null.
 */
using System.Collections.Generic;

namespace Velrevex.WebApis.ViewClasses.Opex
{
    public class OpexResponseWrapper
    {

        public OpexResponseWrapper() { }

        public OpexHotel hotel { get; set; }
        public List<OpexGuest> guests { get; set; }
    }
}
