namespace Velrevex.Interface
{
    /// <summary>
    /// Menu item kinds numbered 1 to 4 by position (MenuTanimla's delete questions follow this
    /// order). The ribbon builder names a sub-menu AltMenu and a button Menu, the menu editor
    /// Alt_Menu and Buton: the same two kinds.
    /// </summary>
    public enum MenuTip { Sayfa = 1, Kategori, AltMenu, Buton,
        Alt_Menu = AltMenu,
        Menu = Buton,
 }
}
