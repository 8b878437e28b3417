/*
 * Holds one Rez, one GecelemeMusteri and one Geceleme together as plain settable properties.
 */
using Velrevex.Data.Model.Onburo;

namespace Velrevex.Data.Model.Services.CrmServices
{
    public class CrmGuestDetails
    {
        public Rez Rez { get; set; }

        public GecelemeMusteri GecelemeMusteri { get; set; }

        public Geceleme Geceleme { get; set; }
    }
}
