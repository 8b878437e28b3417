namespace Velrevex.Interface
{
    /// <summary>
    /// Folio movement kinds (Hrk.IslemTipi codes) of the desk's own events, which the hotel
    /// status screen leaves out of its list of postings (it lists those events from the
    /// reservations): check-out is IslemTipi.Cikis, a transfer its outgoing half; no code posts a
    /// check-in movement yet, so CheckIn has a code of its own.
    /// </summary>
    public enum TipHrkIslemTip
    {
        CheckIn = 29,
        CheckOut = IslemTipi.Cikis,
        Transfer = IslemTipi.Transfer_Cikis,
    }
}
