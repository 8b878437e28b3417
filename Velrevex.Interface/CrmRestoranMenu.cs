/*
 * Two kinds, Menu as 1 and Yemek as 2, each with a Description equal to its name.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum CrmRestoranMenu
    {
        [Description("Menu")]
        Menu=1,
        [Description("Yemek")]
        Yemek=2
    }
}
