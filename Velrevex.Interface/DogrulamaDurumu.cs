/*
 * Three states numbered 1 to 3, each carrying Description text that differs in spelling from some
 * member names.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum DogrulamaDurumu
    {
        [Description("Sifreli")]
        Sifreli = 1,
        [Description("Sifresiz")]
        Sifresiz = 2,
        [Description("YarımSifreli")]
        YarımSifresli = 3
    }
}
