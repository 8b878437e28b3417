namespace Velrevex.Interface
{
    /// <summary>
    /// Menu item kinds numbered 1 to 4 by position.
    /// </summary>
    public enum MenuTip { Sayfa = 1, Kategori, AltMenu, Buton,
        Alt_Menu = 5,
        Menu = 6,
 }
}
