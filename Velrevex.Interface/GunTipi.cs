/*
 * Three kinds, 0 to 2, each described; OzelGun is 0, so it is the default value.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum GunTipi
    {
        [Description("OzelGun")] OzelGun=0,
        [Description("DiniBayram")] DiniBayram=1,
        [Description("ResmiBayram")] ResmiBayram=2
    }
}
