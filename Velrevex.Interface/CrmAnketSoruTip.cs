namespace Velrevex.Interface
{
    /// <summary>
    /// The kind of a survey question, by the numbers of AnketSoru.Anketsorutipi: a group that
    /// holds questions, or a question group scored by its multipliers.
    /// </summary>
    public enum CrmAnketSoruTip
    {
        Grup = 1,
        SoruGrubu = 2,
    }
}
