/*
 * Two states, Alindi as 1 and Iade as 2, each with Description text.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum DepozitDurumu
    {
        [Description("Alındı")]
        Alindi=1,
        [Description("Iade")]
        Iade=2
    }
}
