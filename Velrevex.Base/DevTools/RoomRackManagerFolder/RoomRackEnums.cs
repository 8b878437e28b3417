using Velrevex.Interface;

namespace Velrevex.Base.DevTools.RoomRackManagerFolder
{
    /// <summary>
    /// The reservation states the room rack reads, by their values in TipRezStatus (the rack
    /// compares them as ints with Rez.Status); an occupied room is one with an in-house stay.
    /// </summary>
    public enum RezStatusType
    {
        CheckIn = (int)TipRezStatus.Cin,
        CheckOut = (int)TipRezStatus.Cout,
        NoShow = (int)TipRezStatus.NoShow,
        Occ = (int)TipRezStatus.Cin,
    }

    /// <summary>The reservation kind the room rack lists: room reservations (RezTuru.Oda).</summary>
    public enum RezTurType
    {
        Rezervasyon = (int)RezTuru.Oda,
    }
}
