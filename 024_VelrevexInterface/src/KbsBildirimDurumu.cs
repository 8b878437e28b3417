namespace Velrevex.Interface
{
    public enum KbsBildirimDurumu
    {
        /// <summary>
        /// Failure is 2 implicitly.
        /// </summary>
        Basarili = 1, Basarisiz
    }
}
