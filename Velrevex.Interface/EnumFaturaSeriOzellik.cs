/*
 * Two kinds, Normal as 0 and İnternet as 1, each with Description text.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum EnumFaturaSeriOzellik
    {
        [Description("Normal")]
        Normal = 0,
        [Description("İnternet")]
        İnternet = 1
    }
}
