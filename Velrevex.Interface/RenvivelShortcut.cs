namespace Velrevex.Interface
{
    /// <summary>
    /// A keyboard shortcut. The values are those of the key data (modifier flags or'ed with the
    /// key code), so a value compares with a KeyEventArgs.KeyData cast to int; None is 0.
    /// </summary>
    public enum RenvivelShortcut
    {
        None = 0,
        CtrlO = 0x20000 | 0x4F,
    }
}
