/*
 * Response envelope that pairs one hotel header with a list of rack rows; both start as null.
 */
using System.Collections.Generic;

namespace Velrevex.WebApis.ViewClasses.Opex
{
    public class OpexResponseRackWrapper
    {

        public OpexResponseRackWrapper() { }

        public OpexHotel hotel { get; set; }
        public List<OpexRack> rack { get; set; }
    }
}
