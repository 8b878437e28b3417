/*
 * Three states numbered 1 to 3; only Ucretli and Ucretsiz carry Description text.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum DepozitUcretDurumu
    {
        [Description("Ücretli")]
        Ucretli=1,
        [Description("Ücretsiz")]
        Ucretsiz=2,
        Depozitli = 3,
    }
}
