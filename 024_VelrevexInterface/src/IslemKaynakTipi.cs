namespace Velrevex.Interface
{
    public enum IslemKaynakTipi
    {
        /// <summary>
        /// Stored code; keep numbers fixed when adding sources.
        /// </summary>
        Normal=1,
        OdaPosting=2
    }
}
