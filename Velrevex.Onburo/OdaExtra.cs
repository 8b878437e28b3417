namespace Velrevex.Onburo
{
    /// <summary>
    /// What an invoice line is for: the room (its nights) or an extra of the stay.
    /// </summary>
    public enum OdaExtra
    {
        Oda,
        Extra,
    }
}
