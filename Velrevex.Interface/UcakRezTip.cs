/*
 * Two members, with Ucretli at 0 as the default value and Ucretsiz at 1.
 */
namespace Velrevex.Interface
{
    public enum UcakRezTip
    {
        Ucretli = 0,
        Ucretsiz = 1,
    }
}
