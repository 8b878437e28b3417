namespace Velrevex.Interface
{
    /// <summary>
    /// Reservation type codes (rez_tipi) of the rows the room rack leaves out: the tail rows of an
    /// extended stay, kept after the last of the reservation types (TipRezTipi).
    /// </summary>
    public enum TipEkleTakip
    {
        EklentiSonu = 19,
    }
}
