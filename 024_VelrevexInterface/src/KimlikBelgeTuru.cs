namespace Velrevex.Interface
{
    public enum KimlikBelgeTuru
    {
        /// <summary>
        /// Document codes run 1 to 5 by position; reordering changes stored meanings.
        /// </summary>
        Pasaport = 1, AbKimligi, KimlikKarti, Ehliyet, Diger
    }
}
