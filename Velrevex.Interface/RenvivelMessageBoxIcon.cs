namespace Velrevex.Interface
{
    /// <summary>
    /// Same values as the WinForms MessageBoxIcon, so a cast between the two keeps the meaning;
    /// several names share one value there too.
    /// </summary>
    public enum RenvivelMessageBoxIcon
    {
        None = 0,
        Hand = 16,
        Stop = 16,
        Error = 16,
        Question = 32,
        Exclamation = 48,
        Warning = 48,
        Asterisk = 64,
        Information = 64,
        Info = Information,
    }
}
