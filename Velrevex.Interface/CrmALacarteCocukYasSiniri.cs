namespace Velrevex.Interface
{
    public enum CrmAlacarteCocukYasSiniri
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 matches no member.
        /// </summary>
        Evet=1,
        Hayir=2,
    }
}
