/*
 * Evli is 1, Bekar implicitly 2, Belirtilmemis explicitly 3.
 */
namespace Velrevex.Interface
{
    public enum MedeniHali
    {
        Evli = 1, Bekar,
        Belirtilmemis = 3,
    }
}
