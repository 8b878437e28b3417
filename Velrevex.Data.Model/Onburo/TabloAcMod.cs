namespace Velrevex.Data.Model.Onburo
{
    /// <summary>
    /// How a form opened with formacstatic starts: the record id it is given (0 opens an empty
    /// form for a new record).
    /// </summary>
    public static class TabloAcMod
    {
        public const int Ekleme = 0;
    }
}
